/*
 * Three ICommand wrappers route menu actions to the running App's DisplayRootRegistry: one shows a
 * child view model's presentation and then initializes it, one hides that presentation, and one
 * hides the main window. Each keeps the view model passed at construction and reports itself
 * executable whenever that reference is non-null.
 */
using System;
using System.Windows.Input;
using Telsavel.ZalreRixClient.ViewModels;

namespace Telsavel.ZalreRixClient.Service
{
    internal class OpenChildWindowCommand : ICommand
    {
        protected ViewModelBase _childWindowViewModel;
        private bool _canExecute = true;

        public OpenChildWindowCommand(ViewModelBase childWindowViewModel)
        {
            _childWindowViewModel = childWindowViewModel;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter)
        {
            // A null view model disables the command; otherwise the result is _canExecute, which
            // starts true.
            if (_childWindowViewModel == null)
                return false;

            return _canExecute;
        }

        /// <summary>
        /// Shows the presentation before awaiting Init, so the child window appears first and its
        /// view model finishes loading afterwards; the cast assumes Application.Current is this
        /// program's App.
        /// </summary>
        public async void Execute(object? parameter)
        {
            var app = ((App)Avalonia.Application.Current);

            app.DisplayRootRegistry.ShowPresentation(_childWindowViewModel);
            await _childWindowViewModel.Init();
        }
    }

    internal class CloseChildWindowCommand : ICommand
    {
        protected ViewModelBase _childWindowViewModel;
        private bool _canExecute = true;

        public CloseChildWindowCommand(ViewModelBase childWindowViewModel)
        {
            _childWindowViewModel = childWindowViewModel;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter)
        {
            if (_childWindowViewModel == null)
                return false;

            return _canExecute;
        }

        public async void Execute(object? parameter)
        {
            var app = ((App)Avalonia.Application.Current);

            // Only hides the presentation; unlike opening, no view model method is called here.
            app.DisplayRootRegistry.HidePresentation(_childWindowViewModel);
        }
    }

    internal class CloseMainWindowCommand : ICommand
    {
        protected MainWindowViewModel _windowViewModel;
        private bool _canExecute = true;

        public CloseMainWindowCommand(MainWindowViewModel windowViewModel)
        {
            _windowViewModel = windowViewModel;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter)
        {
            if (_windowViewModel == null)
                return false;

            return _canExecute;
        }

        public async void Execute(object? parameter)
        {
            var app = ((App)Avalonia.Application.Current);

            app.DisplayRootRegistry.HideMainWindow();
        }
    }
}
