// Stand-in for the display (the Pi at PiIP:PiPort), a device that can't be had here: a TCP
// listener on 127.0.0.1 that prints each status line the kit sends.
// Usage: DisplayListener [port]
using System.Net;
using System.Net.Sockets;
using System.Text;

var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 4001);
listener.Start();
Console.WriteLine($"Display listener on {listener.LocalEndpoint}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(async () =>
    {
        using var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
        string line;
        while ((line = await reader.ReadLineAsync()) != null)
            if (line.Length > 0) Console.WriteLine(line);
    });
}
