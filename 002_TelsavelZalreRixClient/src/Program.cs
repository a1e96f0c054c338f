/*
 * Starts the Avalonia desktop app with App, platform detection and ReactiveUI; closing the main
 * window shuts the app down.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.ReactiveUI;

namespace Telsavel.ZalreRixClient;

internal class Program
{
    [STAThread]
    public static void Main(string[] args) => AppBuilder.Configure<App>()
        .UsePlatformDetect()
        .UseReactiveUI()
        .StartWithClassicDesktopLifetime(args, ShutdownMode.OnMainWindowClose);
}
