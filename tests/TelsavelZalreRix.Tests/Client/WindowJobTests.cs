using System.Reactive.Linq;
using System.Windows.Input;
using Avalonia;
using Avalonia.Headless.XUnit;
using Grpc.Core;
using ReactiveUI;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixClient;
using Telsavel.ZalreRixClient.Converters;
using Telsavel.ZalreRixClient.Models;
using Telsavel.ZalreRixClient.ViewModels;
using Telsavel.ZalreRixClient.Views.Controls;
using Telsavel.ZalreRixServer.Services;
using TelsavelZalreRix.Tests.Server;
using Xunit;

namespace TelsavelZalreRix.Tests.Client;

/// <summary>Each window family through its view model, against the server with the stand-ins.</summary>
public class WindowJobTests : IClassFixture<ServerFixture>
{
    private readonly ServerFixture _server;
    private readonly gRpcClientService.gRpcClientServiceClient _client;
    // The kit of one panel, on the test's server; Settings.Default.Servers stays as the other client tests set it.
    private static readonly string _address = $"http://127.0.0.1:{ZalreRixConfig.ClientPort}";
    private readonly Kit _kit = new(_address);
    // Nothing listens here, so each call fails at once as Unavailable.
    private const string _deadAddress = "http://127.0.0.1:1";

    /// <summary>
    /// xUnit builds a new instance for each test, so the app is authenticated with the settings
    /// pair before every test.
    /// </summary>
    public WindowJobTests(ServerFixture server)
    {
        _server = server;
        _client = server.Client;
        ((App)Application.Current!).Authentication(Settings.Default.UserName, Settings.Default.Password);
    }

    /// <summary>
    /// One helper serves every count RPC: it sends the server's secret and returns only the Count.
    /// </summary>
    private async Task<long> Count(Func<ItemsCount, AsyncUnaryCall<ItemsCount>> rpc) => (await rpc(new ItemsCount { Secret = _server.Secret })).Count;

    /// <summary>
    /// Polls every 100 ms for up to seconds × 10 more reads. It returns the last value even when
    /// done never held, so callers check it themselves. With the default 10, that is one read plus
    /// at most 100 more, about ten seconds.
    /// </summary>
    private static async Task<T> WaitFor<T>(Func<Task<T>> get, Func<T, bool> done, int seconds = 10)
    {
        var value = await get();
        for (var i = 0; i < seconds * 10 && !done(value); i++)
        {
            await Task.Delay(100);
            value = await get();
        }
        return value;
    }

    /// <summary>The kit is on until the count grows (the server stores only then), then off, so the counts stand still.</summary>
    private async Task Fill(Func<ItemsCount, AsyncUnaryCall<ItemsCount>> count, int seconds = 10)
    {
        var turn = new TurnOnRequest { Secret = _server.Secret };
        var before = await Count(count);
        await _client.TurnOnActiveAsync(turn);
        // The assert fails if the count hasn't passed its earlier value within the wait.
        Assert.True(await WaitFor(() => Count(count), a => a > before, seconds) > before);
        await _client.TurnOffAsync(turn);
        // Load compares server counts with lists the view model loaded separately, so the counts
        // must not move in between. This pause comes after TurnOff and before that comparison.
        await Task.Delay(1500);
    }

    /// <summary>
    /// Pages hold 100 items. Each list must hold min(count, 100), and the page count is (count +
    /// 99) / 100, at least 1. A count of 250 gives 100 items and 3 pages; a count of 0 gives 0
    /// items and 1 page.
    /// </summary>
    private async Task Load<T>(ViewModelBase vm, ICollection<T> items, ICollection<T> saved, Func<(int, int)> pages,
        Func<ItemsCount, AsyncUnaryCall<ItemsCount>> count, Func<ItemsCount, AsyncUnaryCall<ItemsCount>> savedCount)
    {
        await vm.Init();
        var (current, archived) = (await Count(count), await Count(savedCount));
        Assert.Equal((Math.Min(current, 100), Math.Min(archived, 100)), (items.Count, saved.Count));
        Assert.Equal(((int)Math.Max(1, (current + 99) / 100), (int)Math.Max(1, (archived + 99) / 100)), pages());
    }

    private async Task SaveThenDeleteSaved<T>(IList<T> items, IList<T> saved, ICommand save, ICommand deleteSaved,
        Func<ItemsCount, AsyncUnaryCall<ItemsCount>> savedCount)
    {
        var before = await Count(savedCount);
        // The save command takes the selection as a list, here just the first item.
        save.Execute(new List<T> { items[0] });
        // The wait's result isn't checked; the server count assert below decides.
        await WaitFor(() => Task.FromResult(saved.Count), a => a == before + 1);
        Assert.Equal(before + 1, await Count(savedCount));

        // The last saved entry is deleted. Both the list and the server's saved count must return
        // to their value before the save.
        deleteSaved.Execute(new List<T> { saved[^1] });
        await WaitFor(() => Task.FromResult(saved.Count), a => a == before);
        Assert.Equal(before, await Count(savedCount));
    }

    [AvaloniaFact]
    public async Task KitPanelShowsTheKitAndTheSolutionsOfItsReceiver()
    {
        // Each panel gets its own CancellationTokenSource and is disposed by the using.
        using var panel = new KitViewModel(_address, (App)Application.Current!, new CancellationTokenSource());
        await panel.Init();

        // Polls until at least one solution has a non-zero latitude.
        await WaitFor(() => Task.FromResult(panel.Solutions!.Count(a => a.Latitude != 0)), a => a > 0);
        var details = await _client.GetKitDetailsAsync(new HandshakeRequest { Secret = _server.Secret });
        // The panel's state is the server's eState, turned into display form by
        // StateHelper.ToDisplay.
        Assert.Equal((details.Label, StateHelper.ToDisplay(details.State)), (panel.Label, panel.State));
        Assert.Equal(new[] { "Gpsglonass", "Glonass", "Gps" }, panel.Solutions!.Select(a => a.Title));
        Assert.Equal(TestStandIns.ReceiverOptions.Latitude, panel.Solutions!.First(a => a.Latitude != 0).Latitude);
    }

    [AvaloniaFact]
    public async Task KitPanelPowerCommandsTurnTheServerKitActiveThenOff()
    {
        using var panel = new KitViewModel(_address, (App)Application.Current!, new CancellationTokenSource());
        var handshake = new HandshakeRequest { Secret = _server.Secret };

        foreach (var (command, state) in new[] { (panel.TurnOnActive, eState.Active), (panel.TurnOff, eState.Off) })
        {
            command.Execute(null);
            // After each command, the server is polled until its kit reports the expected state.
            Assert.Equal(state, (await WaitFor(() => _client.GetKitDetailsAsync(handshake).ResponseAsync, a => a.State == state)).State);
        }
    }

    [AvaloniaFact]
    public async Task KitPanelSwitchEndsWithItsOutcomeShown()
    {
        using var panel = new KitViewModel(_deadAddress, (App)Application.Current!, new CancellationTokenSource());

        panel.TurnOff.Execute(null);
        // Waits until the command stops executing, so Message holds the outcome of the failed
        // turn-off.
        await ((IReactiveCommand)panel.TurnOff).IsExecuting.FirstAsync(a => !a);
        Assert.EndsWith("Ошибка при выключении комплекта", panel.Message);
    }

    /// <summary>An archive or backup the server fails shows its error where a failed load does.</summary>
    [AvaloniaFact]
    public async Task SolutionsArchiveOrBackupFailureIsShown()
    {
        var vm = new SolutionsWindowViewModel(new Kit(_deadAddress));

        // SaveSolutions gets a one-item list holding a default Solution; Upload gets no parameter.
        foreach (var (command, parameter) in new (ICommand, object?)[] { (vm.SaveSolutions, new List<Solution> { new() }), (vm.Upload, null) })
        {
            // IsLoading is reset first, so the wait passes only once this command's failure sets
            // it. LoadStatus must then contain the gRPC status name Unavailable.
            vm.IsLoading = false;
            command.Execute(parameter);
            Assert.True(await WaitFor(() => Task.FromResult(vm.IsLoading), a => a));
            Assert.Contains("Unavailable", vm.LoadStatus);
        }
    }

    [AvaloniaFact]
    public async Task Solutions()
    {
        await Fill(a => _client.GetSolutionsCountAsync(a));
        var vm = new SolutionsWindowViewModel(_kit);

        await Load(vm, vm.Solutions, vm.SavedSolutions, () => (vm.CountPage, vm.SavedCountPage),
            a => _client.GetSolutionsCountAsync(a), a => _client.GetSavedSolutionsCountAsync(a));
        await SaveThenDeleteSaved(vm.Solutions, vm.SavedSolutions, vm.SaveSolutions, vm.DeleteSavedSolutions, a => _client.GetSavedSolutionsCountAsync(a));
    }

    [AvaloniaFact]
    public async Task KitRatings()
    {
        await Fill(a => _client.GetKitRatingsCountAsync(a));
        var vm = new KitRatingWindowViewModel(_kit);

        await Load(vm, vm.KitRatings, vm.SavedKitRatings, () => (vm.CountPage, vm.SavedCountPage),
            a => _client.GetKitRatingsCountAsync(a), a => _client.GetSavedKitRatingsCountAsync(a));
        await SaveThenDeleteSaved(vm.KitRatings, vm.SavedKitRatings, vm.SaveKitRatings, vm.DeleteSavedKitRatings, a => _client.GetSavedKitRatingsCountAsync(a));
    }

    /// <summary>The receiver stand-in sends RANGE once a minute; the server stores it only while the kit is on.</summary>
    [AvaloniaFact]
    public async Task Satellites()
    {
        // 70 seconds covers one full 60-second RANGE interval plus ten seconds.
        await Fill(a => _client.GetSatelliteDetailsCountAsync(a), 70);
        var vm = new SatellitesWindowViewModel(_kit);

        await Load(vm, vm.SatelliteDetails, vm.SavedSatelliteDetails, () => (vm.CountPage, vm.SavedCountPage),
            a => _client.GetSatelliteDetailsCountAsync(a), a => _client.GetSavedSatelliteDetailsCountAsync(a));
        await SaveThenDeleteSaved(vm.SatelliteDetails, vm.SavedSatelliteDetails, vm.SaveSatelliteDetails, vm.DeleteSavedSatelliteDetails,
            a => _client.GetSavedSatelliteDetailsCountAsync(a));
    }

    [AvaloniaFact]
    public async Task GpsEphemerides()
    {
        await Fill(a => _client.GetGpsEphemsCountAsync(a));
        var vm = new GpsEphemerisWindowViewModel(_kit);

        await Load(vm, vm.GpsEphems, vm.SavedGpsEphems, () => (vm.CountPage, vm.SavedCountPage),
            a => _client.GetGpsEphemsCountAsync(a), a => _client.GetSavedGpsEphemsCountAsync(a));
        await SaveThenDeleteSaved(vm.GpsEphems, vm.SavedGpsEphems, vm.SaveGpsEphems, vm.DeleteSavedGpsEphems, a => _client.GetSavedGpsEphemsCountAsync(a));
    }

    [AvaloniaFact]
    public async Task GloEphemerides()
    {
        await Fill(a => _client.GetGloEphemsCountAsync(a));
        var vm = new GloEphemerisWindowViewModel(_kit);

        await Load(vm, vm.GloEphems, vm.SavedGloEphems, () => (vm.CountPage, vm.SavedCountPage),
            a => _client.GetGloEphemsCountAsync(a), a => _client.GetSavedGloEphemsCountAsync(a));
        await SaveThenDeleteSaved(vm.GloEphems, vm.SavedGloEphems, vm.SaveGloEphems, vm.DeleteSavedGloEphems, a => _client.GetSavedGloEphemsCountAsync(a));
    }

    [AvaloniaFact]
    public async Task SettingsApplyThenReloadShowsTheNewValues()
    {
        var handshake = new HandshakeRequest { Secret = _server.Secret };
        // The current settings are kept so the finally block can put them back.
        var old = await _client.GetKitSettingsAsync(handshake);
        try
        {
            var vm = new SettingsWindowViewModel(_kit);
            await vm.Init();
            Assert.Equal((old.Label, old.Premission), (vm.Label, vm.Premission));
            // The view model splits latitude into degrees, minutes and seconds; deg + min/60 +
            // sec/3600 must match the server to six decimals.
            Assert.Equal(old.Latitude, vm.LatitudeDeg + vm.LatitudeMin / 60.0 + vm.LatitudeSec / 3600, 6);

            (vm.Label, vm.LatitudeDeg, vm.LatitudeMin, vm.LatitudeSec, vm.LongitudeDeg, vm.LongitudeMin, vm.LongitudeSec, vm.Premission) =
                (eKitLabel.B, 48, 30, 0, 24, 15, 0, 25);
            ((ICommand)vm.SaveSettings).Execute(null);
            // The server takes the values, then writes them to its settings file.
            await WaitFor(() => Task.FromResult(File.Exists("server.settings.json")), a => a);

            // A second view model reads the settings back from the server.
            var reloaded = new SettingsWindowViewModel(_kit);
            await reloaded.Init();
            Assert.Equal((eKitLabel.B, 48, 30, 0.0, 24, 15, 0.0, 25.0), (reloaded.Label, reloaded.LatitudeDeg, reloaded.LatitudeMin,
                reloaded.LatitudeSec, reloaded.LongitudeDeg, reloaded.LongitudeMin, reloaded.LongitudeSec, reloaded.Premission));
            var file = Newtonsoft.Json.JsonConvert.DeserializeObject<Telsavel.ZalreRixServer.Settings>(File.ReadAllText("server.settings.json"))!;
            // The file holds decimal degrees: 48 degrees 30 minutes gives 48.5, and 24 degrees 15
            // minutes gives 24.25.
            Assert.Equal((2, 48.5, 24.25, 25.0), (file.Label, file.Latitude, file.Longitude, file.Premission));
        }
        finally
        {
            // Restoring the old settings makes the server write its file again, so the file is
            // deleted after the restore.
            await _client.SetKitSettingsAsync(old);
            File.Delete("server.settings.json");
        }
    }

    /// <summary>A folder in place of the server's settings file makes the kit fail the write.</summary>
    [AvaloniaFact]
    public async Task SettingsTheKitFailsToWriteShowAnError()
    {
        var old = await _client.GetKitSettingsAsync(new HandshakeRequest { Secret = _server.Secret });
        // A directory with that name stands where the server would write the file.
        Directory.CreateDirectory("server.settings.json");
        try
        {
            var vm = new SettingsWindowViewModel(_kit);
            await vm.Init();
            // Premission is raised by one so the save has a changed value.
            vm.Premission = old.Premission + 1;
            ((ICommand)vm.SaveSettings).Execute(null);

            Assert.True(await WaitFor(() => Task.FromResult(vm.IsLoading), a => a));
            // LoadStatus must hold exactly the settings-write error text.
            Assert.Equal("Ошибка при записи настроек", vm.LoadStatus);
        }
        finally
        {
            // The directory is removed first so the restore can write the file, which is then
            // deleted.
            Directory.Delete("server.settings.json");
            await _client.SetKitSettingsAsync(old);
            File.Delete("server.settings.json");
        }
    }
}
