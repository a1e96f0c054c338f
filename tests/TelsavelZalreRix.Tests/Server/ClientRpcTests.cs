using Telsavel.ZalreRix.Interface;
using Xunit;

namespace TelsavelZalreRix.Tests.Server;

public class ClientRpcTests : IClassFixture<ServerFixture>
{
    private readonly ServerFixture _server;
    private readonly gRpcClientService.gRpcClientServiceClient _client;

    public ClientRpcTests(ServerFixture server)
    {
        _server = server;
        _client = server.Client;
    }

    private HandshakeRequest Handshake => new() { Secret = _server.Secret };

    private static async Task<T> WaitFor<T>(Func<Task<T>> get, Func<T, bool> done)
    {
        var value = await get();
        for (var i = 0; i < 100 && !done(value); i++)
        {
            await Task.Delay(100);
            value = await get();
        }
        return value;
    }

    private Task<long> KitRatingsCount() => _client.GetKitRatingsCountAsync(new ItemsCount { Secret = _server.Secret }).ResponseAsync.ContinueWith(a => a.Result.Count);

    [Fact]
    public async Task KitDetailsReportTheKitSolutionsAndRatingsAfterPsrPos()
    {
        var details = await WaitFor(() => _client.GetKitDetailsAsync(Handshake).ResponseAsync, a => a.Solutions.Any(s => s.Latitude != 0));

        Assert.Equal(_server.Secret, details.Secret);
        Assert.Equal("A", details.Label);
        Assert.Equal(new[] { "Gpsglonass", "Glonass", "Gps" }, details.Solutions.Select(a => a.Title));
        var solution = details.Solutions.First(a => a.Latitude != 0);
        Assert.Equal(50.4501, solution.Latitude);
        Assert.Equal("Computed", solution.SolutionStatus);
        Assert.Equal(eRating.Norm, solution.Rating);
        Assert.Equal(eRating.Norm, details.Rating);
        Assert.Equal(eRating.Undef, details.DbRating);
        Assert.Equal(eRating.Undef, details.RecRating);
    }

    [Fact]
    public async Task TurnOnAndOffChangeStateAndAddAKitRatingEach()
    {
        var request = new TurnOnRequest { Secret = _server.Secret };
        foreach (var (turn, state) in new (Func<TurnOnRequest, Task<ResultResponse>>, eState)[]
                 {
                     (a => _client.TurnOnActiveAsync(a).ResponseAsync, eState.Active),
                     (a => _client.TurnOnReservAsync(a).ResponseAsync, eState.Reserve),
                     (a => _client.TurnOffAsync(a).ResponseAsync, eState.Off),
                 })
        {
            var count = await KitRatingsCount();
            Assert.True((await turn(request)).Result);
            Assert.Equal(state, (await _client.GetKitDetailsAsync(Handshake)).State);
            Assert.Equal(count + 1, await WaitFor(KitRatingsCount, a => a > count));
            var added = (await _client.GetKitRatingsAsync(new GetItems { Secret = _server.Secret, Skip = (int)count })).KitRatings.Single();
            Assert.Equal(state.ToString(), added.State);
        }
    }

    [Fact]
    public async Task KitRatingsCountPageSaveAndDeleteSaved()
    {
        var count = await WaitFor(KitRatingsCount, a => a > 0);
        var page = (await _client.GetKitRatingsAsync(new GetItems { Secret = _server.Secret })).KitRatings;
        Assert.Equal(Math.Min(count, 100), page.Count);
        var saved = (await _client.GetSavedKitRatingsCountAsync(new ItemsCount { Secret = _server.Secret })).Count;

        var items = new KitRatingItems { Secret = _server.Secret };
        items.KitRatings.Add(page[0]);
        Assert.Equal(_server.Secret, (await _client.SaveKitRatingsAsync(items)).Secret);
        Assert.Equal(saved + 1, (await _client.GetSavedKitRatingsCountAsync(new ItemsCount { Secret = _server.Secret })).Count);
        var copy = (await _client.GetSavedKitRatingsAsync(new GetItems { Secret = _server.Secret, Skip = (int)saved })).KitRatings.Single();
        Assert.Equal(page[0].Rating, copy.Rating);
        Assert.NotEqual(page[0].Id, copy.Id);

        var ids = new ItemsIdRequest { Secret = _server.Secret };
        ids.Id.Add(copy.Id);
        await _client.DeleteSavedKitRatingsAsync(ids);
        Assert.Equal(saved, (await _client.GetSavedKitRatingsCountAsync(new ItemsCount { Secret = _server.Secret })).Count);
    }

    [Fact]
    public async Task BackUpWritesTheRangeIncludingTheEndDayToCsv()
    {
        var count = await WaitFor(KitRatingsCount, a => a > 0);
        var before = Directory.GetFiles(".", "KitRating*.csv");

        var today = DateTime.Today.Ticks;
        Assert.True((await _client.BackUpKitRatingsAsync(new BackUpRequest { Secret = _server.Secret, StartTicks = today, EndTicks = today })).Result);

        var file = Directory.GetFiles(".", "KitRating*.csv").Except(before).Single();
        var lines = File.ReadAllLines(file);
        File.Delete(file);
        Assert.Equal(count, lines.Length - 1);
        Assert.Equal(lines[0].Split(';').Length, lines[1].Split(';').Length);
    }

    [Fact]
    public async Task SetKitSettingsIsReturnedAndSaved()
    {
        var old = await _client.GetKitSettingsAsync(Handshake);
        try
        {
            var settings = new KitSettings { Secret = _server.Secret, Label = eKitLabel.B, Latitude = 48.1, Longitude = 24.2, Premission = 25 };
            Assert.Equal(_server.Secret, (await _client.SetKitSettingsAsync(settings)).Secret);

            Assert.Equal(settings, await _client.GetKitSettingsAsync(Handshake));
            var file = Newtonsoft.Json.JsonConvert.DeserializeObject<Telsavel.ZalreRixServer.Settings>(File.ReadAllText("server.settings.json"));
            Assert.Equal((2, 48.1, 24.2, 25.0), (file.Label, file.Latitude, file.Longitude, file.Premission));
        }
        finally
        {
            await _client.SetKitSettingsAsync(old);
            File.Delete("server.settings.json");
        }
    }

    [Fact]
    public async Task AWrongSecretGetsTheEmptyAnswer()
    {
        var wrong = new HandshakeRequest { Secret = "wrong" };

        Assert.Equal(new KitDetails(), await _client.GetKitDetailsAsync(wrong));
        Assert.Equal(new KitSettings(), await _client.GetKitSettingsAsync(wrong));
        Assert.False((await _client.TurnOnActiveAsync(new TurnOnRequest { Secret = "wrong" })).Result);
        Assert.Equal(0, (await _client.GetKitRatingsCountAsync(new ItemsCount { Secret = "wrong" })).Count);
    }
}
