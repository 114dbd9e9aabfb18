using System.Runtime.InteropServices;
using Muralis.Models;
using Muralis.Services.Interop;

namespace Muralis.Services;

/// <summary>Owns one connection to <c>IDesktopWallpaper</c> across a batch of per-monitor calls,
/// so the batch costs a single COM activation.</summary>
public sealed class DesktopWallpaperSession : IDisposable
{
    /// <summary>
    /// The COM object is created once per session and released only in Dispose, so every Api call
    /// in a batch shares this one activation.
    /// </summary>
    private readonly object _com = new DesktopWallpaperClass();

    public IDesktopWallpaper Api => (IDesktopWallpaper)_com;

    /// <summary>
    /// Returns whether the position was written, and skips the set call when the desktop already
    /// uses that position.
    /// </summary>
    public bool EnsurePosition(DesktopWallpaperPosition position)
    {
        if (Api.GetPosition() == position)
        {
            return false;
        }

        Api.SetPosition(position);
        return true;
    }

    public void Dispose() => Marshal.FinalReleaseComObject(_com);
}
