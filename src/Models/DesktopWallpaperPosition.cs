namespace Muralis.Models;

/// <summary>
/// Crosses COM through <c>IDesktopWallpaper</c>, so the numbers are Windows' DESKTOP_WALLPAPER_POSITION values.
/// </summary>
public enum DesktopWallpaperPosition
{
    Center = 0,
    Tile = 1,
    Stretch = 2,
    Fit = 3,
    Fill = 4,
    Span = 5,
}
