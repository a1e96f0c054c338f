/*
 * Avalonia window whose whole interface comes from its paired XAML markup.
 */
using Avalonia.Controls;
namespace Telsavel.ZalreRixClient.Views
{
    public class KitRatingWindow : Window
    {
        public KitRatingWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads the XAML bound to this class into the window.
        /// </summary>
        private void InitializeComponent()
        {
          Avalonia.Markup.Xaml.AvaloniaXamlLoader.Load(this);
        }
    }
}
