using System.IO;
using System.Text.Json;
using Muralis.Models;

namespace Muralis.Services;

/// <summary>
/// Reads and writes the config file, by default config.json under the user's application data.
/// </summary>
public sealed class ConfigStore(string path)
{
    public ConfigStore()
        : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Muralis", "config.json"))
    {
    }

    /// <summary>Defaults where there is no file yet.</summary>
    public AppConfig Load()
        => File.Exists(path) ? JsonSerializer.Deserialize<AppConfig>(File.ReadAllText(path)) ?? new() : new();

    public void Save(AppConfig config)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path, JsonSerializer.Serialize(config));
    }
}
