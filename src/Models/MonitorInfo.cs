namespace Muralis.Models;

/// <summary>
/// A monitor as stored in the settings; the schedule refers to it by <see cref="Id"/>.
/// </summary>
public sealed record MonitorInfo(string Id);
