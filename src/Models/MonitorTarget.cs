namespace Muralis.Models;

/// <summary>
/// Which monitors a schedule changes: all of them, or the one in <see cref="ScheduleConfig.SelectedMonitorId"/>.
/// </summary>
public enum MonitorTarget
{
    AllMonitors,
    SelectedMonitor,
}
