using CommunityToolkit.Mvvm.ComponentModel;
using Muralis.Models;
using Muralis.Services;

namespace Muralis.ViewModels;

public partial class MainViewModel : ObservableObject
{
    private readonly AppConfig _config;
    private readonly ConfigStore _store;

    public MainViewModel(AppConfig config, ConfigStore store)
    {
        _config = config;
        _store = store;
        // Created last: its constructor reads Settings and Schedule and saves the schedule.
        Options = new OptionsViewModel(this);
    }

    public AppSettings Settings => _config.Settings;

    public ScheduleConfig Schedule => _config.Schedule;

    public OptionsViewModel Options { get; }

    /// <summary>Writes the config file, schedule included.</summary>
    public void ScheduleSaved() => _store.Save(_config);
}
