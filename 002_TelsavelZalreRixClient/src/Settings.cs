// Client settings: read once from client.settings.json in the working directory when that file exists,
// otherwise the defaults below.
using System.IO;
using System.Text.Json;

namespace Telsavel.ZalreRixClient;

public class Settings
{
    public static Settings Default { get; } = File.Exists("client.settings.json")
        ? JsonSerializer.Deserialize<Settings>(File.ReadAllText("client.settings.json"))
        : new Settings();

    /// <summary>
    /// Semicolon-separated server addresses, one kit panel each.
    /// </summary>
    public string Servers { get; set; } = "http://127.0.0.1:7341";

    /// <summary>
    /// The pair that App.Authentication accepts.
    /// </summary>
    public string UserName { get; set; } = "operator";
    public string Password { get; set; } = "operator";
}
