/*
 * Holds the login form's user name, password and authentication flag, and exposes Login and Logout
 * commands whose availability follows those values through ReactiveUI. Login passes the
 * credentials to the running App and stores its result; Logout asks the App to log out and resets
 * the form.
 */
using System.Windows.Input;
using ReactiveUI;

namespace Telsavel.ZalreRixClient.Views.Controls
{
    internal class LoginViewModel : ReactiveObject
    {
        private App? _currentApp;
        private ICommand _loginCommand;
        private ICommand _logoutCommand;
        private bool _isAuthenticated;
        private string _userName = string.Empty;
        private string _password = string.Empty;
        public LoginViewModel()
        {
            // Outside a running application _currentApp stays null, and both commands then return
            // without doing anything.
            if (Avalonia.Application.Current != null)
                _currentApp = ((App)Avalonia.Application.Current);

            // Login is enabled only when both fields contain non-whitespace text and no one is
            // signed in; for example, UserName "ann" with Password "  " keeps it disabled.
            _loginCommand = ReactiveCommand.Create(DoLogin, this.WhenAnyValue(_ => _.UserName, _ => _.Password, _ => _.IsAuthenticated,
                (userName, password, isAuthenticated) => !string.IsNullOrWhiteSpace(userName) && !string.IsNullOrWhiteSpace(password) && !isAuthenticated));

            // Logout is enabled exactly while IsAuthenticated is true.
            _logoutCommand = ReactiveCommand.Create(DoLogout, this.WhenAnyValue(_ =>_.IsAuthenticated));
        }

        public bool IsAuthenticated
        {
            get => _isAuthenticated;
            private set
            {
                if (Equals(_isAuthenticated, value)) return;
                this.RaiseAndSetIfChanged(ref _isAuthenticated, value);
            }
        }

        public string UserName
        {
            get => _userName;
            set
            {
                if (Equals(_userName, value)) return;
                this.RaiseAndSetIfChanged(ref _userName, value);
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                if (Equals(_password, value)) return;
                this.RaiseAndSetIfChanged(ref _password, value);
            }
        }

        public ICommand Login => _loginCommand;

        private void DoLogin()
        {
            if (_currentApp == null)
                return;

            IsAuthenticated = _currentApp.Authentication(_userName, _password);
            // The password is cleared after every attempt, successful or not, so a failed login
            // needs it typed again.
            Password = string.Empty;
        }

        public ICommand Logout => _logoutCommand;

        private void DoLogout()
        {
            if (_currentApp == null)
                return;

            _currentApp.Logout();
            IsAuthenticated = false;
            UserName = string.Empty;
            Password = string.Empty;
        }
    }
}
