namespace Muralis.Models;

/// <summary>
/// The root of the config file.
/// </summary>
public sealed class AppConfig
{
    /// <summary>Protected API-key blobs by id; see <c>ISecretProtector</c>.</summary>
    public Dictionary<string, string> ApiKeys { get; set; } = [];

    public AppSettings Settings { get; set; } = new();

    public ScheduleConfig Schedule { get; set; } = new();
}
