/*
 * Tests MongoService against the shared MongoDB from TestStandIns, and the rating logic of
 * Solution. Each storage test starts with Init, which must reach Work before collections are
 * checked or ratings are stored. The Solution test needs no database and uses only the configured
 * latitude and longitude.
 */
using System.Globalization;
using MongoDB.Driver;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;
using Telsavel.ZalreRixServer.Services;
using Xunit;
using ComNavStatus = Telsavel.ZalreRixServer.Parsers.ComNav.eSolutionStatus;

namespace TelsavelZalreRix.Tests.Server;

public class StorageTests
{
    public StorageTests() => TestStandIns.Start();

    private static async Task<MongoService> InitMongo()
    {
        var mongo = new MongoService();
        await mongo.Init();
        return mongo;
    }

    [Fact]
    public async Task InitCreatesTheTenCollections()
    {
        using var mongo = await InitMongo();

        Assert.Equal(eServiceStatus.Work, mongo.Status);
        var names = new MongoClient(Settings.Default.DbConString).GetDatabase(Settings.Default.DbName).ListCollectionNames().ToList();
        Assert.Equal(10, names.Count);
        Assert.Contains("GnssSavedKitRatings", names);
    }

    [Fact]
    public async Task DeleteSavedRemovesTheNamedIdsUpToAMalformedOne()
    {
        using var mongo = await InitMongo();
        // InvariantCulture keeps the stored time text the same under any machine locale.
        var now = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
        await mongo.AddSavedKitRatings(Enumerable.Range(0, 3).Select(_ => new KitRating { ReceivedTime = now, UtcTime = now, Rating = "Warn" }));
        var ids = (await mongo.GetSavedKitRatings()).Select(a => a.Id.ToString()).ToList();

        // The malformed id sits between two valid ones; the asserts expect the first to be
        // deleted, the one after it to be kept, and the untouched third to be kept.
        await mongo.DeleteSavedKitRatings(new[] { ids[^3], "not-an-id", ids[^2] });

        var left = (await mongo.GetSavedKitRatings()).Select(a => a.Id.ToString()).ToList();
        Assert.DoesNotContain(ids[^3], left);
        Assert.Contains(ids[^2], left);
        Assert.Contains(ids[^1], left);
    }

    [Fact]
    public void SolutionIsNormOnlyWhenComputedWithinPremission()
    {
        var packet = new ComNavBinaryPsrPosPacket { SolutionStatus = ComNavStatus.Computed, Latitude = ZalreRixConfig.Latitude, Longitude = ZalreRixConfig.Longitude };
        var solution = new Solution();

        solution.UpdateSolution(packet);
        Assert.Equal(eRating.Norm, solution.Rating);

        // 0.001 degrees of latitude is about 111 m, so the delta lands in 100–120 and the rating
        // turns to Alarm.
        packet.Latitude += 0.001;
        solution.UpdateSolution(packet);
        Assert.Equal(eRating.Alarm, solution.Rating);
        Assert.InRange(solution.Delta, 100, 120);

        packet.Latitude = ZalreRixConfig.Latitude;
        // Back at the exact point, a status other than Computed still gives Alarm and resets
        // Latitude to 0.
        packet.SolutionStatus = ComNavStatus.InsufficientObs;
        solution.UpdateSolution(packet);
        Assert.Equal(eRating.Alarm, solution.Rating);
        Assert.Equal(0, solution.Latitude);
    }
}
