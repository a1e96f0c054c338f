/*
 * Avalonia window whose content is loaded from its paired XAML markup when constructed.
 */
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Markup.Xaml;
using Window = Avalonia.Controls.Window;

namespace Telsavel.ZalreRixClient.Views;

public class SatellitesWindow : Window
{
    public SatellitesWindow()
    {
        this.InitializeComponent();
    }
    /// <summary>
    /// Builds this window's controls from the XAML paired with this class.
    /// </summary>
    private void InitializeComponent() => AvaloniaXamlLoader.Load(this);
}
