/*
 * Declares the Windows shell desktop wallpaper COM interface, letting managed code set wallpaper,
 * position, background color and slideshow per monitor device path.
 */
using System.Runtime.InteropServices;

namespace Muralis.Services.Interop;

/// <summary>
/// ComImport binds to the native interface by this GUID; calls dispatch by vtable slot, so members
/// must stay in this order.
/// </summary>
[ComImport]
[Guid("B92B56A9-8B55-4E14-9A89-0199BBB6F93B")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IDesktopWallpaper
{
    void SetWallpaper([MarshalAs(UnmanagedType.LPWStr)] string monitorID,
                      [MarshalAs(UnmanagedType.LPWStr)] string wallpaper);

    [return: MarshalAs(UnmanagedType.LPWStr)]
    string GetWallpaper([MarshalAs(UnmanagedType.LPWStr)] string monitorID);

    [return: MarshalAs(UnmanagedType.LPWStr)]
    string GetMonitorDevicePathAt(uint monitorIndex);

    uint GetMonitorDevicePathCount();

    RECT GetMonitorRECT([MarshalAs(UnmanagedType.LPWStr)] string monitorID);

    void SetBackgroundColor(uint color);
    uint GetBackgroundColor();

    void SetPosition(Models.DesktopWallpaperPosition position);
    Models.DesktopWallpaperPosition GetPosition();

    /// <summary>
    /// The slideshow items are passed as a raw pointer, with no marshaling applied.
    /// </summary>
    void SetSlideshow(nint items);
    nint GetSlideshow();
    void SetSlideshowOptions(int options, uint slideshowTick);
    void GetSlideshowOptions(out int options, out uint slideshowTick);
    /// <summary>
    /// Unlike the other monitor parameters, monitorID may be null here.
    /// </summary>
    void AdvanceSlideshow([MarshalAs(UnmanagedType.LPWStr)] string? monitorID, int direction);
    int  GetStatus();
    void Enable([MarshalAs(UnmanagedType.Bool)] bool enable);
}
