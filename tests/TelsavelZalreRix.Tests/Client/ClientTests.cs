/*
 * Headless Avalonia tests of a kit panel's commands, each run on a fresh MainWindowViewModel and
 * its first kit. One test logs in through a LoginViewModel and checks the power commands'
 * CanExecute. The others count opened windows through a class handler on Window.WindowOpenedEvent,
 * which sees every Window the app opens.
 */
using System.Windows.Input;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Telsavel.ZalreRixClient;
using Telsavel.ZalreRixClient.ViewModels;
using Telsavel.ZalreRixClient.Views;
using Telsavel.ZalreRixClient.Views.Controls;
using Xunit;

namespace TelsavelZalreRix.Tests.Client;

public class ClientTests
{
    [AvaloniaFact]
    public void OnlyTheSettingsPairEnablesTheKitCommands()
    {
        var kit = new MainWindowViewModel().Kits[0];
        var login = new LoginViewModel { UserName = Settings.Default.UserName, Password = "wrong" };

        // A wrong password with the settings user name leaves TurnOnActive unable to execute.
        login.Login.Execute(null);
        Assert.False(kit.TurnOnActive.CanExecute(null));

        // The same LoginViewModel is reused, so only the password differs between the two logins.
        login.Password = Settings.Default.Password;
        login.Login.Execute(null);
        Assert.All(new[] { kit.TurnOnActive, kit.TurnOff, kit.TurnOnReserv }, command => Assert.True(command.CanExecute(null)));
    }

    [AvaloniaFact]
    public void EachPanelCommandOpensItsWindowOnceWhenRunTwice()
    {
        var kit = new MainWindowViewModel().Kits[0];
        var opened = new List<Window>();
        // Disposing the handler at the end of the test stops it adding to this list.
        using var handler = Window.WindowOpenedEvent.AddClassHandler<Window>((window, _) => opened.Add(window));

        foreach (var (command, windowType) in new (ICommand, Type)[]
                 {
                     (kit.OpenSolution, typeof(SolutionsWindow)), (kit.OpenGps, typeof(GpsEphemerisWindow)),
                     (kit.OpenGlonass, typeof(GloEphemerisWindow)), (kit.OpenSatellites, typeof(SatellitesWindow)),
                     (kit.OpenKitRating, typeof(KitRatingWindow)), (kit.OpenSettings, typeof(SettingsWindow))
                 })
        {
            opened.Clear();
            command.Execute(null);
            command.Execute(null);
            // Two runs of one command must open exactly one window, of the type paired with it.
            // The list is cleared first so each pair is counted alone.
            Assert.IsType(windowType, Assert.Single(opened));
        }
    }

    [AvaloniaFact]
    public void AWindowClosedByItsCommandOpensAgain()
    {
        var kit = new MainWindowViewModel().Kits[0];
        var opened = new List<Window>();
        using var handler = Window.WindowOpenedEvent.AddClassHandler<Window>((window, _) => opened.Add(window));

        kit.OpenSettings.Execute(null);
        ((SettingsWindowViewModel)opened[0].DataContext).Close.Execute(null);
        kit.OpenSettings.Execute(null);

        // The window closed by its Close command doesn't stop OpenSettings from opening it again.
        Assert.Equal(2, opened.Count);
    }
}
