/*
 * Holds the wallpaper settings. The three mode properties each raise their own event with the new
 * value, and only when the value really changes, so a listener that writes the same value back
 * causes no further events.
 */
namespace Muralis.Models;

public sealed class AppSettings
{
    /// <summary>
    /// This id is saved as the schedule's monitor when no listed monitor matches the choice, as the
    /// tests show for an unknown name.
    /// </summary>
    public const string AllMonitorsId = "AllMonitors";

    public event Action<WallpaperSize>? WidthModeChanged;
    public event Action<WallpaperSize>? HeightModeChanged;
    public event Action<WallpaperResizing>? ResizingModeChanged;

    private WallpaperSize _widthMode;
    public WallpaperSize WidthMode
    {
        get => _widthMode;
        set => Set(ref _widthMode, value, WidthModeChanged);
    }

    private WallpaperSize _heightMode;
    public WallpaperSize HeightMode
    {
        get => _heightMode;
        set => Set(ref _heightMode, value, HeightModeChanged);
    }

    private WallpaperResizing _resizingMode;
    public WallpaperResizing ResizingMode
    {
        get => _resizingMode;
        set => Set(ref _resizingMode, value, ResizingModeChanged);
    }

    public List<MonitorInfo> MacOsMonitors { get; set; } = [];

    public string? WallpaperFolder { get; set; }

    public string? BackupFolder { get; set; }

    /// <summary>Raises <paramref name="changed"/> with the new value only when the value differs.</summary>
    private static void Set<T>(ref T field, T value, Action<T>? changed) where T : struct, Enum
    {
        // Setting WidthMode to MatchScreen twice raises WidthModeChanged only once.
        if (EqualityComparer<T>.Default.Equals(field, value)) return;
        field = value;
        changed?.Invoke(value);
    }
}
