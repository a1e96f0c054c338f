// Stand-in for the ComNav GNSS receiver, a device that can't be had here.
// Usage: ReceiverStandIn [port] [--lat deg] [--lon deg] [--status n] [--gps prn,prn,...] [--glo slot,slot,...] [--ephemeris-period s]
using System.Globalization;
using StandIns;

var options = new ReceiverOptions();
var port = 23;
for (var i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--lat": options.Latitude = double.Parse(args[++i], CultureInfo.InvariantCulture); break;
        case "--lon": options.Longitude = double.Parse(args[++i], CultureInfo.InvariantCulture); break;
        case "--status": options.SolutionStatus = uint.Parse(args[++i]); break;
        case "--gps": options.Gps = args[++i].Split(',').Select(int.Parse).ToArray(); break;
        case "--glo": options.Glonass = args[++i].Split(',').Select(int.Parse).ToArray(); break;
        case "--ephemeris-period": options.EphemerisPeriod = int.Parse(args[++i]); break;
        default: port = int.Parse(args[i]); break;
    }
}

var receiver = new ReceiverStandIn(options);
Console.WriteLine($"Receiver stand-in on 127.0.0.1:{receiver.Start(port)}");
await Task.Delay(Timeout.Infinite);
