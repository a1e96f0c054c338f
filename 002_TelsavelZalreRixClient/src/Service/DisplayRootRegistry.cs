using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Telsavel.ZalreRixClient.ViewModels;

namespace Telsavel.ZalreRixClient.Service;

/// <summary>
/// Maps each child view model type to its window type and keeps the windows that are open.
/// </summary>
public class DisplayRootRegistry
{
    private readonly Dictionary<Type, Func<Window>> _windows = new();
    private readonly Dictionary<ViewModelBase, Window> _openWindows = new();

    internal void Register<TViewModel, TWindow>() where TWindow : Window, new()
    {
        _windows[typeof(TViewModel)] = () => new TWindow();
    }

    /// <summary>
    /// A view model whose window is open brings that window to the front.
    /// </summary>
    public void ShowPresentation(ViewModelBase viewModel)
    {
        if (_openWindows.TryGetValue(viewModel, out var openWindow))
        {
            openWindow.Activate();
            return;
        }

        var window = _windows[viewModel.GetType()]();
        window.DataContext = viewModel;
        // Forgets the window once it is closed, so it can be opened again.
        window.Closed += (_, _) => _openWindows.Remove(viewModel);
        _openWindows.Add(viewModel, window);
        window.Show();
    }

    public void HidePresentation(ViewModelBase viewModel)
    {
        if (_openWindows.TryGetValue(viewModel, out var window))
            window.Close();
    }

    public void HideMainWindow()
    {
        (Application.Current?.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime)?.MainWindow?.Close();
    }
}
