using System.Runtime.InteropServices;

namespace Muralis.Services.Interop;

/// <summary>
/// The shell's DesktopWallpaper COM class (CLSID_DesktopWallpaper); creating one activates it, and it
/// is used through <see cref="IDesktopWallpaper"/>.
/// </summary>
[ComImport]
[Guid("C2CF3110-460E-4fc1-B9D0-8A1C0C9CC4BD")]
public class DesktopWallpaperClass
{
}
