/*
 * Avalonia window that builds its content from its paired XAML markup when constructed.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Telsavel.ZalreRixClient.Views;

public class GpsEphemerisWindow : Window
    {
        public GpsEphemerisWindow()
        {
            // Populates the window from XAML, so its controls exist only after this call.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
