/*
 * Defines an Avalonia window whose content comes from its paired XAML markup, loaded during
 * construction.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Controls.Primitives;
using Avalonia.Media;

namespace Telsavel.ZalreRixClient.Views
{
    public class GloEphemerisWindow : Window
    {
        public GloEphemerisWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills this instance from the XAML matched to its type, creating the controls it
        /// declares.
        /// </summary>
        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
