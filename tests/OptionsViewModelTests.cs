/*
 * Checks that the options view model writes choices through to the shared config and its file, and
 * mirrors changes made directly on the settings. Each test gets its own config file in a fresh
 * temporary folder, which is deleted afterwards, and a view model built over monitors with ids
 * first and second.
 */
using System.ComponentModel;
using Muralis.Models;
using Muralis.Services;
using Muralis.ViewModels;

namespace Muralis.Tests;

public sealed class OptionsViewModelTests : IDisposable
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly ConfigStore _store;
    private readonly AppConfig _config = new();
    private readonly MainViewModel _main;

    public OptionsViewModelTests()
    {
        _store = new ConfigStore(Path.Combine(_folder, "config.json"));
        _config.Settings.MacOsMonitors.AddRange([new MonitorInfo("first"), new MonitorInfo("second")]);
        _main = new MainViewModel(_config, _store);
    }

    /// <summary>
    /// The folder exists by now because building the main view model saves the schedule, and saving
    /// creates the folder.
    /// </summary>
    public void Dispose() => Directory.Delete(_folder, recursive: true);

    private List<string?> Raised()
    {
        var names = new List<string?>();
        // The handler is attached after construction, so names raised while the view model was
        // built are not recorded.
        _main.Options.PropertyChanged += (_, e) => names.Add(e.PropertyName);
        return names;
    }

    [Fact]
    public void ChosenMonitorIsWrittenToTheConfigFileAsItsId()
    {
        Assert.Equal(["AllMonitors", "Monitor 1", "Monitor 2"], _main.Options.MonitorOptions);

        // Display names map to ids by position. Monitor 2 is the second entry, so the id second is
        // saved at once, and a fresh view model turns it back into the same name without changing
        // the file.
        _main.Options.SelectedScheduleMonitor = "Monitor 2";
        Assert.Equal("second", _store.Load().Schedule.SelectedMonitorId);
        Assert.Equal("Monitor 2", new MainViewModel(_store.Load(), _store).Options.SelectedScheduleMonitor);
        Assert.Equal("second", _store.Load().Schedule.SelectedMonitorId);

        // A name that matches no monitor falls back to the all-monitors id.
        _main.Options.SelectedScheduleMonitor = "Monitor 3";
        Assert.Equal(AppSettings.AllMonitorsId, _store.Load().Schedule.SelectedMonitorId);
    }

    [Fact]
    public void ScheduleChangeIsRaisedAsSchedule()
    {
        var raised = Raised();

        _main.Options.Schedule.MonitorTarget = MonitorTarget.SelectedMonitor;

        Assert.Equal([nameof(OptionsViewModel.Schedule)], raised);
    }

    [Fact]
    public void SettingsChangesReachTheModesBothWays()
    {
        var raised = Raised();

        _main.Settings.WidthMode = WallpaperSize.MatchScreen;
        _main.Settings.HeightMode = WallpaperSize.MatchScreen;
        _main.Settings.ResizingMode = WallpaperResizing.Fit;
        _main.Options.ResizingMode = WallpaperResizing.Fill;

        // Only the first three names are checked, which are the ones mirrored from the settings;
        // setting ResizingMode through the view model may raise more.
        Assert.Equal([nameof(OptionsViewModel.WidthMode), nameof(OptionsViewModel.HeightMode), nameof(OptionsViewModel.ResizingMode)], raised.Take(3));
        Assert.Equal(WallpaperSize.MatchScreen, _main.Options.WidthMode);
        Assert.Equal(WallpaperResizing.Fill, _config.Settings.ResizingMode);
    }

    [Fact]
    public void FoldersAreKeptInTheConfigFile()
    {
        _main.Options.SelectedWallpaperFolder = "wallpapers";
        _main.Options.SelectedBackupFolder = "backups";
        _store.Save(_config);

        var loaded = _store.Load().Settings;

        Assert.Equal(("wallpapers", "backups"), (loaded.WallpaperFolder, loaded.BackupFolder));
    }
}
