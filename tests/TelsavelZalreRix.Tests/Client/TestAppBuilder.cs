using Avalonia;
using Avalonia.Headless;
using Avalonia.ReactiveUI;
using Telsavel.ZalreRixClient;

[assembly: AvaloniaTestApplication(typeof(TelsavelZalreRix.Tests.Client.TestAppBuilder))]

namespace TelsavelZalreRix.Tests.Client;

public class TestAppBuilder
{
    public static AppBuilder BuildAvaloniaApp()
    {
        // Nothing listens on this port, so the windows' loads fail at once instead of reaching a server.
        Settings.Default.Servers = "http://127.0.0.1:9";
        return AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions()).UseReactiveUI();
    }
}
