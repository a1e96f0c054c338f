/*
 * Loads the login control's markup, then binds it to a new LoginViewModel as its data context.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Telsavel.ZalreRixClient.Views.Controls;

public class LoginView : UserControl
{
    public LoginView()
    {
        InitializeComponent();
        DataContext = new LoginViewModel();
    }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }
}
