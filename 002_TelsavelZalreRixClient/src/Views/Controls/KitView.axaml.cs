/*
 * Avalonia user control whose content is built from its paired XAML markup.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Telsavel.ZalreRixClient.Views.Controls
{
    public class KitView : UserControl
    {
        public KitView()
        {
            // Without this load, the control has none of its XAML-defined content.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
