using System;
using System.Reactive.Subjects;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Telsavel.ZalreRixClient.Service;
using Telsavel.ZalreRixClient.ViewModels;
using Telsavel.ZalreRixClient.Views;

namespace Telsavel.ZalreRixClient;

public class App : Application
{
    /// <summary>
    /// Starts signed out; a view model created later gets the current state on subscribing.
    /// </summary>
    private readonly BehaviorSubject<bool> _onAuthorizationChanged = new(false);

    public IObservable<bool> OnAuthorizationChanged => _onAuthorizationChanged;

    public DisplayRootRegistry DisplayRootRegistry { get; } = new();

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override async void OnFrameworkInitializationCompleted()
    {
        DisplayRootRegistry.Register<SolutionsWindowViewModel, SolutionsWindow>();
        DisplayRootRegistry.Register<SatellitesWindowViewModel, SatellitesWindow>();
        DisplayRootRegistry.Register<GpsEphemerisWindowViewModel, GpsEphemerisWindow>();
        DisplayRootRegistry.Register<GloEphemerisWindowViewModel, GloEphemerisWindow>();
        DisplayRootRegistry.Register<KitRatingWindowViewModel, KitRatingWindow>();
        DisplayRootRegistry.Register<SettingsWindowViewModel, SettingsWindow>();

        base.OnFrameworkInitializationCompleted();

        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            // Init hides the base method, so it is called through a MainWindowViewModel reference.
            var mainWindowViewModel = new MainWindowViewModel();
            desktop.MainWindow = new MainWindow { DataContext = mainWindowViewModel };
            await mainWindowViewModel.Init();
        }
    }

    /// <summary>
    /// Signs in only with the user name and password held in Settings.
    /// </summary>
    public bool Authentication(string userName, string password)
    {
        var isAuthenticated = userName == Settings.Default.UserName && password == Settings.Default.Password;
        _onAuthorizationChanged.OnNext(isAuthenticated);
        return isAuthenticated;
    }

    public void Logout()
    {
        _onAuthorizationChanged.OnNext(false);
    }
}
