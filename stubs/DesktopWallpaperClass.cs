// Stand-in for the Windows shell's DesktopWallpaper COM object, which only Windows has. The tests compile it
// in place of src/Services/Interop/DesktopWallpaperClass.cs; it keeps the position it is given, and the
// members that nothing calls throw NotSupportedException.
using Muralis.Models;

namespace Muralis.Services.Interop;

public sealed class DesktopWallpaperClass : IDesktopWallpaper
{
    private DesktopWallpaperPosition _position;

    public void SetPosition(DesktopWallpaperPosition position) => _position = position;
    public DesktopWallpaperPosition GetPosition() => _position;

    public void SetWallpaper(string monitorID, string wallpaper) => throw new NotSupportedException();
    public string GetWallpaper(string monitorID) => throw new NotSupportedException();
    public string GetMonitorDevicePathAt(uint monitorIndex) => throw new NotSupportedException();
    public uint GetMonitorDevicePathCount() => throw new NotSupportedException();
    public RECT GetMonitorRECT(string monitorID) => throw new NotSupportedException();
    public void SetBackgroundColor(uint color) => throw new NotSupportedException();
    public uint GetBackgroundColor() => throw new NotSupportedException();
    public void SetSlideshow(nint items) => throw new NotSupportedException();
    public nint GetSlideshow() => throw new NotSupportedException();
    public void SetSlideshowOptions(int options, uint slideshowTick) => throw new NotSupportedException();
    public void GetSlideshowOptions(out int options, out uint slideshowTick) => throw new NotSupportedException();
    public void AdvanceSlideshow(string? monitorID, int direction) => throw new NotSupportedException();
    public int GetStatus() => throw new NotSupportedException();
    public void Enable(bool enable) => throw new NotSupportedException();
}
