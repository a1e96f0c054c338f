/*
 * Top-level view model of the main window. It builds one KitViewModel for each non-blank server
 * entry in Settings.Default.Servers. All of them share the current App and one
 * CancellationTokenSource. Init initializes every kit at the same time, and Details holds status
 * text for the window.
 */
namespace Telsavel.ZalreRixClient.ViewModels
{
    using Avalonia;
    using ReactiveUI;
    using Telsavel.ZalreRixClient.Service;
    using Telsavel.ZalreRixClient.Views.Controls;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;

    public class MainWindowViewModel : ViewModelBase, IDisposable
    {
        private App _currentApp;
        private readonly CancellationTokenSource _cancellationToken = new System.Threading.CancellationTokenSource();
        private string[] _servers;
        private ObservableCollection<KitViewModel> _kits;
        private ICommand _close;

        private string _title = "Станция мониторинга ГНСС сигналов";
        private string _details = "Welcome to NPO TELSAVEL!";

        public MainWindowViewModel()
        {
            if (Avalonia.Application.Current != null)
            {
                _currentApp = (App)Avalonia.Application.Current;
            }

            // Split keeps empty entries, which the Where below filters out. "a;;b;" gives two
            // kits. Entries are not trimmed, so " a" is passed on as written.
            _servers = Settings.Default.Servers.Split(';');
            _kits = new ObservableCollection<KitViewModel>();
            foreach (string server in _servers.Where(x => !string.IsNullOrWhiteSpace(x)))
            {
                _kits.Add(new KitViewModel(server, _currentApp, _cancellationToken));
            }

            Details = $"В систему добавлено {_kits.Count} комплект(-а)";
        }

        internal ObservableCollection<KitViewModel> Kits
        {
            get
            {
                return _kits;
            }

            set
            {
                if (Equals(_kits, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _kits, value);
            }
        }
        internal async Task Init()
        {
            // Waits for all kits. If any Init throws, the exception surfaces only after all of
            // them have finished, and Details is not updated.
            await Task.WhenAll(Kits.Select(x => x.Init()));
            Details = $"Инициализировано {_kits.Count} комплекта(-ов)";
        }

        public string Details
        {
            get
            {
                return _details;
            }

            set
            {
                if (Equals(_details, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _details, value);
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                if (Equals(_title, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _title, value);
            }
        }

        public ICommand Close => _close ?? (_close = new CloseMainWindowCommand(this));

        /// <summary>
        /// Clearing the collection removes the kits from bound views. The shared token source is
        /// disposed here, after which the kits must not use it.
        /// </summary>
        public void Dispose()
        {
            _kits.Clear();
            _cancellationToken?.Dispose();
        }
    }
}
