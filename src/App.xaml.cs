/*
 * Loads the config at startup, re-protects any older API-key blobs and saves at once if one
 * changed, then shows the main window over a view model that shares this config and store. The
 * config is saved again on exit.
 */
using System.Windows;
using Muralis.Models;
using Muralis.Services;
using Muralis.ViewModels;
using Muralis.Views;

namespace Muralis;

public partial class App : Application
{
    private readonly ConfigStore _store = new();
    private AppConfig? _config;

    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        _config = _store.Load();
        ISecretProtector protector = new DpapiSecretProtector();
        if (protector.UpgradeLegacyBlobs(_config))
        {
            _store.Save(_config);
        }

        MainWindow = new MainWindow { DataContext = new MainViewModel(_config, _store) };
        MainWindow.Show();
    }

    /// <summary>Saves what was set on the Options tab.</summary>
    protected override void OnExit(ExitEventArgs e)
    {
        // _config stays null only if startup never got past Load.
        if (_config is not null)
        {
            _store.Save(_config);
        }

        base.OnExit(e);
    }
}
