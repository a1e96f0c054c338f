using Google.Protobuf;
using Telsavel.ZalreRix.Interface;
using Xunit;

namespace TelsavelZalreRix.Tests;

public class InterfaceTests
{
    [Fact]
    public void DescriptorPairsEveryMessageClass()
    {
        var file = ZalreRixRpcServiceReflection.Descriptor;
        Assert.Equal(24, file.MessageTypes.Count);
        Assert.Same(file.MessageTypes[9], KitDetails.Descriptor);
        Assert.Equal(2, file.Services.Count);
    }

    [Fact]
    public void KitDetailsAndGpsEphemItemsRoundTrip()
    {
        var details = new KitDetails { Secret = "s", Label = "B", Rating = eRating.Alarm, State = eState.Active, Role = eRole.Master, Ticks = 638000000000000000 };
        details.Solutions.Add(new Solution { Title = "Gps", Latitude = 50.45, Longitude = 30.52, Delta = 1.5, SolutionSats = 9, Rating = eRating.Warn });
        details.Solutions.Add(new Solution { Title = "Glonass", SolutionStatus = "InsufficientObs", Rating = eRating.Alarm });
        var back = KitDetails.Parser.ParseFrom(details.ToByteArray());
        Assert.Equal(details, back);
        Assert.Equal("Glonass", back.Solutions[1].Title);
        Assert.Equal(30.52, back.Solutions[0].Longitude);

        var items = new GpsEphemItems { Secret = "s" };
        items.GpsEphems.Add(new GpsEphem { Prn = 7, Week = 2300, Roota = 5153.6, Toe = 86400, Tgd2 = -1e-9 });
        var itemsBack = GpsEphemItems.Parser.ParseFrom(items.ToByteArray());
        Assert.Equal(items, itemsBack);
        Assert.Equal(5153.6, itemsBack.GpsEphems[0].Roota);
    }
}
