namespace Muralis.Models;

/// <summary>
/// How a wallpaper's width or height is chosen relative to the screen.
/// </summary>
public enum WallpaperSize
{
    Any,
    AtLeastScreen,
    MatchScreen,
}
