// Stand-in for a MongoDB server, which can't be installed here: an in-memory MongoDB
// wire-protocol server on 127.0.0.1 that keeps its documents only while it runs.
// Usage: MongoStandIn [port]   (27017 unless given)
using StandIns;

var port = args.Length > 0 ? int.Parse(args[0]) : 27017;
var mongo = new MongoStandIn();
Console.WriteLine($"MongoDB stand-in on 127.0.0.1:{mongo.Start(port)}");
await Task.Delay(Timeout.Infinite);
