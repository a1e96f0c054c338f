/*
 * Avalonia window whose content comes from its paired XAML markup, loaded during construction.
 */
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;

namespace Telsavel.ZalreRixClient.Views;

/// <summary>Окно решений</summary>
public class SolutionsWindow : Window
{
    public SolutionsWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Builds controls from the XAML.
    /// </summary>
    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }
}
