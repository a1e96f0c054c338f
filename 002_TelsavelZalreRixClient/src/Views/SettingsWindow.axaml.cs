/*
 * Settings window; the registry builds it, then sets its view model as DataContext.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Telsavel.ZalreRixClient.Views;

public class SettingsWindow : Window
{
    public SettingsWindow()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }
}
