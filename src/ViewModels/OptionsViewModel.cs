/*
 * Presents MainViewModel settings and schedule values to the options view and re-raises its own
 * change notifications when those sources change. Resizing, folder and monitor selections write
 * back into MainViewModel. The monitor dropdown shows position labels built from the current
 * monitor list, and a chosen label maps back to a stored ID, falling back to AllMonitorsId.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Muralis.Models;

namespace Muralis.ViewModels;

public partial class OptionsViewModel : ObservableObject
{
    private readonly MainViewModel _main;

    public OptionsViewModel(MainViewModel main)
    {
        _main = main;
        // Handlers ignore the passed value and re-raise this view model's property so bindings
        // re-read the getter.
        _main.Settings.WidthModeChanged    += w => OnPropertyChanged(nameof(WidthMode));
        _main.Settings.HeightModeChanged   += h => OnPropertyChanged(nameof(HeightMode));
        _main.Settings.ResizingModeChanged += r => OnPropertyChanged(nameof(ResizingMode));

        // Schedule
        Schedule.PropertyChanged += (_, _) => OnPropertyChanged(nameof(Schedule));
        // Selects the stored monitor's entry, or AllMonitorsId (MonitorOptions[0]) when it is not
        // listed. The setter then writes the schedule and calls ScheduleSaved during construction.
        int stored = _main.Settings.MacOsMonitors.FindIndex(m => m.Id == Schedule.SelectedMonitorId);
        // FindIndex gives -1 when not found, so index 0; found at 1 gives index 2, "Monitor 2".
        // Count is never zero, since AllMonitorsId is always listed.
        SelectedScheduleMonitor = MonitorOptions.Count > 0 ? MonitorOptions[stored + 1] : null;
    }

    // ── Width / Height dropdowns ─────────────────────────────────────────────

    public WallpaperSize WidthMode  => _main.Settings.WidthMode;
    public WallpaperSize HeightMode => _main.Settings.HeightMode;

    public WallpaperResizing ResizingMode
    {
        get => _main.Settings.ResizingMode;
        set
        {
            // Skips the settings write and notification when unchanged.
            if (_main.Settings.ResizingMode != value)
            {
                _main.Settings.ResizingMode = value;
                OnPropertyChanged();
            }
        }
    }

    // ── Schedule ─────────────────────────────────────────────────────────────

    public ScheduleConfig Schedule => _main.Schedule;

    public IReadOnlyList<MonitorTarget> MonitorTargetOptions { get; } =
        Enum.GetValues<MonitorTarget>();

    /// <summary>
    /// Monitors shown in the "Selected monitor" dropdown: AllMonitors first,
    /// then each monitor by index.
    /// </summary>
    public IReadOnlyList<string> MonitorOptions
    {
        get
        {
            // Rebuilt on every read; two monitors give AllMonitorsId, "Monitor 1", "Monitor 2".
            var monitors = new List<string> { AppSettings.AllMonitorsId };
            for (int i = 0; i < _main.Settings.MacOsMonitors.Count; i++)
                monitors.Add($"Monitor {i + 1}");
            return monitors;
        }
    }

    // SelectedScheduleMonitor is a display key: "AllMonitors", "Monitor 1", etc.
    private string? _selectedScheduleMonitor;
    public string? SelectedScheduleMonitor
    {
        get => _selectedScheduleMonitor;
        set
        {
            // Reselecting the same label returns early, so no repeated save.
            if (_selectedScheduleMonitor == value) return;
            _selectedScheduleMonitor = value;
            // The ID is written before ScheduleSaved is called.
            Schedule.SelectedMonitorId = MonitorIdFromDropdown(value);
            _main.ScheduleSaved();
            OnPropertyChanged();
        }
    }

    public string? SelectedWallpaperFolder
    {
        get => _main.Settings.WallpaperFolder;
        set
        {
            // No equality check, so every assignment writes and notifies.
            _main.Settings.WallpaperFolder = value;
            OnPropertyChanged();
        }
    }

    public string? SelectedBackupFolder
    {
        get => _main.Settings.BackupFolder;
        set
        {
            _main.Settings.BackupFolder = value;
            OnPropertyChanged();
        }
    }

    /// <summary>Maps a dropdown display key to the monitor ID stored in settings.</summary>
    private string? MonitorIdFromDropdown(string? dropdownValue)
    {
        if (dropdownValue is null || dropdownValue == AppSettings.AllMonitorsId)
            return AppSettings.AllMonitorsId;

        // "Monitor 3" parses to 3, index 2, valid with at least three monitors.
        if (dropdownValue.StartsWith("Monitor ") &&
            int.TryParse(dropdownValue.AsSpan("Monitor ".Length), out int oneBased))
        {
            int idx = oneBased - 1;
            if (idx >= 0 && idx < _main.Settings.MacOsMonitors.Count)
                return _main.Settings.MacOsMonitors[idx].Id;
        }

        // Unparsable or out-of-range labels, such as "Monitor 0", fall back to all monitors.
        return AppSettings.AllMonitorsId;
    }
}
