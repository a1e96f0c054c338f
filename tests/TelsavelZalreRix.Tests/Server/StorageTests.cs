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

    private static async Task AddSolutions(MongoService mongo, params string[] receivedTimes)
    {
        var count = await mongo.GetSolutionsCount();
        foreach (var time in receivedTimes)
            mongo.AddPsRangePos(new Solution { Title = "Gps", ReceivedTime = time, SolutionStatus = "Computed", Latitude = 50.45, Rating = eRating.Norm });
        for (var i = 0; i < 50 && await mongo.GetSolutionsCount() < count + receivedTimes.Length; i++)
            await Task.Delay(100);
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
    public async Task AddedRecordsComeBackFromCountsAndPages()
    {
        using var mongo = await InitMongo();
        var ratings = await mongo.GetKitRatingsCount();
        await mongo.AddKitRating(eRating.Norm, eRating.Undef, eRating.Warn, eState.Active, eRating.Alarm, eState.Reserve);
        await mongo.AddKitRating(eRating.Alarm, eRating.Undef, eRating.Alarm, eState.Off, eRating.Undef, eState.Off);
        var solutions = await mongo.GetSolutionsCount();
        await AddSolutions(mongo, DateTime.UtcNow.ToString(CultureInfo.InvariantCulture));

        Assert.Equal(ratings + 2, await mongo.GetKitRatingsCount());
        var page = (await mongo.GetKitRatings((int)ratings)).Select(CollectionHelper.NewKitRating).ToList();
        Assert.Equal(new[] { "Norm", "Alarm" }, page.Select(a => a.DbRating));
        Assert.Equal("Active", page[0].State);
        Assert.Equal(page[1].Id, (await mongo.GetKitRatings((int)ratings + 1)).Single().Id.ToString());
        Assert.Equal(solutions + 1, await mongo.GetSolutionsCount());
        var solution = CollectionHelper.NewSolution((await mongo.GetSolutions((int)solutions)).Single());
        Assert.Equal(50.45, solution.Latitude);
        Assert.Equal(eRating.Norm, solution.Rating);
    }

    [Fact]
    public async Task DeleteSavedRemovesTheNamedIdsUpToAMalformedOne()
    {
        using var mongo = await InitMongo();
        var now = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
        await mongo.AddSavedKitRatings(Enumerable.Range(0, 3).Select(_ => new KitRating { ReceivedTime = now, UtcTime = now, Rating = "Warn" }));
        var ids = (await mongo.GetSavedKitRatings()).Select(a => a.Id.ToString()).ToList();

        await mongo.DeleteSavedKitRatings(new[] { ids[^3], "not-an-id", ids[^2] });

        var left = (await mongo.GetSavedKitRatings()).Select(a => a.Id.ToString()).ToList();
        Assert.DoesNotContain(ids[^3], left);
        Assert.Contains(ids[^2], left);
        Assert.Contains(ids[^1], left);
    }

    [Fact]
    public async Task RangeReturnsOnlyTheRecordsInside()
    {
        using var mongo = await InitMongo();
        await AddSolutions(mongo, "01/01/2001 12:00:00", "01/03/2001 12:00:00", "01/05/2001 12:00:00");

        var inside = await mongo.GetSolutions(new DateTime(2001, 1, 2, 10, 0, 0), new DateTime(2001, 1, 4, 10, 0, 0));

        Assert.Equal(new DateTime(2001, 1, 3, 12, 0, 0), Assert.Single(inside).ReceivedTime);
    }

    [Fact]
    public void SolutionIsNormOnlyWhenComputedWithinPremission()
    {
        var packet = new ComNavBinaryPsrPosPacket { SolutionStatus = ComNavStatus.Computed, Latitude = ZalreRixConfig.Latitude, Longitude = ZalreRixConfig.Longitude };
        var solution = new Solution();

        solution.UpdateSolution(packet);
        Assert.Equal(eRating.Norm, solution.Rating);

        packet.Latitude += 0.001;
        solution.UpdateSolution(packet);
        Assert.Equal(eRating.Alarm, solution.Rating);
        Assert.InRange(solution.Delta, 100, 120);

        packet.Latitude = ZalreRixConfig.Latitude;
        packet.SolutionStatus = ComNavStatus.InsufficientObs;
        solution.UpdateSolution(packet);
        Assert.Equal(eRating.Alarm, solution.Rating);
        Assert.Equal(0, solution.Latitude);
    }
}
