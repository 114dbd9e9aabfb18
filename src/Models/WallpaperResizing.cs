namespace Muralis.Models;

/// <summary>
/// How an image that does not match the screen is resized.
/// </summary>
public enum WallpaperResizing
{
    None,
    Fill,
    Fit,
}
