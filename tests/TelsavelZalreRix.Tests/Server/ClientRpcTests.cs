/*
 * Calls the server's client gRPC service on the ServerFixture with the fixture's secret. It checks
 * kit details, power turns, the display feed, the CSV backup and the answers to a wrong secret.
 * Results that arrive later are polled with WaitFor. Kit ratings are counted before and after each
 * action, so the tests work from whatever the shared server already holds.
 */
using Grpc.Core;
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

    /// <summary>
    /// Builds a new request each time it is read.
    /// </summary>
    private HandshakeRequest Handshake => new() { Secret = _server.Secret };

    /// <summary>
    /// Makes up to 100 more reads 100 ms apart, about ten seconds, and returns the last value even
    /// if done never held.
    /// </summary>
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

    /// <summary>
    /// Reading Result inside ContinueWith rethrows a failed call's error to the awaiter, wrapped in
    /// an AggregateException.
    /// </summary>
    private Task<long> KitRatingsCount() => _client.GetKitRatingsCountAsync(new ItemsCount { Secret = _server.Secret }).ResponseAsync.ContinueWith(a => a.Result.Count);

    [Fact]
    public async Task KitDetailsReportTheKitSolutionsAndRatingsAfterPsrPos()
    {
        // Details are polled until a solution has a non-zero latitude, so the assertions below see
        // a computed position.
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
            // The rating count must grow by exactly one for each turn.
            Assert.Equal(count + 1, await WaitFor(KitRatingsCount, a => a > count));
            // Skipping the count read before the turn leaves only the new rating, which Single
            // requires to be exactly one; its State is the eState name.
            var added = (await _client.GetKitRatingsAsync(new GetItems { Secret = _server.Secret, Skip = (int)count })).KitRatings.Single();
            Assert.Equal(state.ToString(), added.State);
        }
    }

    [Fact]
    public async Task AnActiveKitFeedsItsStateToTheDisplayUntilTurnedOff()
    {
        var request = new TurnOnRequest { Secret = _server.Secret };
        await WaitFor(() => _client.GetKitDetailsAsync(Handshake).ResponseAsync, a => a.Solutions.All(s => s.Rating == eRating.Norm));
        // The kit is turned off, and waiting connections are drained, before a fresh Active turn
        // is watched.
        await _client.TurnOffAsync(request);
        // The kit's earlier Active turns left their closed connections waiting.
        while (TestStandIns.Display.Pending())
            TestStandIns.Display.AcceptTcpClient().Dispose();

        await _client.TurnOnActiveAsync(request);
        using var display = await TestStandIns.Display.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(5));
        var reader = new StreamReader(display.GetStream());
        var line = "";
        // Empty lines are skipped until the first state line arrives.
        while (line == "")
            line = await reader.ReadLineAsync();
        // The stand-in receiver sits at the kit's own position, so every solution is rated ok.
        Assert.Matches(@"^ZalreRixState:\{state:\w+,glo:ok,gps:ok,glogps:ok\}$", line);

        await _client.TurnOffAsync(request);
        // ReadToEnd finishes only when the kit closes the connection, so turning off must end the
        // feed within five seconds.
        await reader.ReadToEndAsync().WaitAsync(TimeSpan.FromSeconds(5));
    }

    [Fact]
    public async Task BackUpWritesTheRangeIncludingTheEndDayToCsv()
    {
        // Waits until at least one rating exists, so the file has a data row.
        var count = await WaitFor(KitRatingsCount, a => a > 0);
        var before = Directory.GetFiles(".", "KitRating*.csv");

        // Start and end are both today's midnight ticks, so the range is that single day, and
        // every rating counted above must be in the file.
        var today = DateTime.Today.Ticks;
        Assert.True((await _client.BackUpKitRatingsAsync(new BackUpRequest { Secret = _server.Secret, StartTicks = today, EndTicks = today })).Result);

        // The new file is the one that wasn't present before the call.
        var file = Directory.GetFiles(".", "KitRating*.csv").Except(before).Single();
        var lines = File.ReadAllLines(file);
        File.Delete(file);
        // The file has one header line plus one line per rating.
        Assert.Equal(count, lines.Length - 1);
        // The header and the first row have the same number of semicolon-separated fields.
        Assert.Equal(lines[0].Split(';').Length, lines[1].Split(';').Length);
    }

    [Fact]
    public async Task AWrongSecretGetsTheEmptyAnswer()
    {
        var wrong = new HandshakeRequest { Secret = "wrong" };

        // Each wrong-secret call returns the default value of its message type.
        Assert.Equal(new KitDetails(), await _client.GetKitDetailsAsync(wrong));
        Assert.Equal(new KitSettings(), await _client.GetKitSettingsAsync(wrong));
        foreach (var turn in new Func<TurnOnRequest, AsyncUnaryCall<ResultResponse>>[] { a => _client.TurnOnActiveAsync(a), a => _client.TurnOnReservAsync(a), a => _client.TurnOffAsync(a) })
            Assert.Equal(new ResultResponse(), await turn(new TurnOnRequest { Secret = "wrong" }));
        Assert.Equal(new HandshakeRequest(), await _client.SetKitSettingsAsync(new KitSettings { Secret = "wrong", Label = eKitLabel.B }));
        // The label is still A, so the rejected SetKitSettings changed nothing.
        Assert.Equal(eKitLabel.A, (await _client.GetKitSettingsAsync(Handshake)).Label);
        Assert.Equal(0, (await _client.GetKitRatingsCountAsync(new ItemsCount { Secret = "wrong" })).Count);
    }
}
