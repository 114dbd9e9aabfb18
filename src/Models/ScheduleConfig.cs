/*
 * Holds observable schedule settings: an on/off flag, a monitor target defaulting to all monitors,
 * and an optional monitor ID.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Muralis.Models;

public partial class ScheduleConfig : ObservableObject
{
    [ObservableProperty]
    private bool _isEnabled;

    [ObservableProperty]
    private MonitorTarget _monitorTarget = MonitorTarget.AllMonitors;

    [ObservableProperty]
    private string? _selectedMonitorId;
}
