/*
 * Presents one kit, reached through a server string, as bindable display state for a ReactiveUI
 * view. The constructor builds the Kit, sends its updates to UpdateDetails, and ties three
 * switching commands to IsAuthenticated, which follows the app's authorization stream. Each update
 * turns enum fields into display strings, merges solutions into Solutions by title, and derives
 * ComplexRating from the local and remote ratings. Several setters and the commands write a
 * time-stamped line to Message, so Message holds only the latest event. IsInit stays false until
 * Init runs, and Dispose cancels the caller's token source.
 */
using ReactiveUI;
using Telsavel.ZalreRixClient.Converters;
using Telsavel.ZalreRixClient.Models;
using Telsavel.ZalreRixClient.Service;
using Telsavel.ZalreRixClient.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Telsavel.ZalreRixClient.Views.Controls
{
    internal class KitViewModel : ViewModelBase, IDisposable
    {
        /// <summary>
        /// Supplied by the caller but cancelled and disposed by Dispose here, so the caller should
        /// not use it after this view model is disposed.
        /// </summary>
        private CancellationTokenSource _cancellationToken;
        /// <summary>
        /// Created once in the constructor and passed to every child window view model, so all of
        /// them work on this same kit instance.
        /// </summary>
        private Kit _kit;
        /// <summary>
        /// May be null; then IsAuthenticated is never set, and the three switching commands stay
        /// disabled.
        /// </summary>
        private App? _currentApp;

        private bool _isInit;
        /// <summary>
        /// Assigned once in the constructor and never replaced. UpdateDetails adds entries by title
        /// and never removes them, so a solution that drops out of later updates keeps its last
        /// values.
        /// </summary>
        private ObservableCollection<SolutionViewModel>? _solutions;
        private string _server;

        #region app props

        /// <summary>
        /// Starts false, so the switching commands are disabled until the app reports that
        /// authorization has been granted.
        /// </summary>
        private bool _isAuthenticated;
        private IDisposable? _authorizationSubscription;

        #endregion

        #region commands
        /// <summary>
        /// These window commands are built lazily by their property getters on first read and then
        /// cached.
        /// </summary>
        private ICommand? _openSolutionWindow;
        private ICommand? _openGpsWindow;
        private ICommand? _openGloWindow;
        private ICommand? _openSatelliteWindow;
        private ICommand? _openKitRatingWindow;
        private ICommand? _openSettingsWindow;

        /// <summary>
        /// These switching commands are created in the constructor and exposed through properties
        /// that assume they are set.
        /// </summary>
        private ICommand? _turnOnActiveCommand;
        private ICommand? _turnOffCommand;
        private ICommand? _turnOnReservCommand;

        #endregion

        public KitViewModel(string server, App? currentApp, CancellationTokenSource cancellationToken)
        {
            _cancellationToken = cancellationToken;
            _currentApp = currentApp;
            _server = server;

            _solutions = new ObservableCollection<SolutionViewModel>();

            if (_currentApp != null)
            {
                // The subscription is kept so that Dispose ends it; until then the app's observable
                // holds this view model.
                _authorizationSubscription = _currentApp.OnAuthorizationChanged.Subscribe((@as) =>
                {
                    // Each value from the app's stream goes through the private setter, which
                    // re-evaluates whether the three switching commands can run.
                    IsAuthenticated = @as;
                });
            }

            #region commands

            // The command can run only while IsAuthenticated is true and it is not already
            // running, so a second click during the await has no effect. WhenAnyValue emits the
            // current value first, so the command starts out disabled.
            _turnOnActiveCommand = ReactiveCommand.CreateFromTask(DoActive, this.WhenAnyValue(@_ => @_.IsAuthenticated));

            _turnOffCommand = ReactiveCommand.CreateFromTask(DoOff, this.WhenAnyValue(@_ => @_.IsAuthenticated));

            _turnOnReservCommand = ReactiveCommand.CreateFromTask(DoReserv, this.WhenAnyValue(@_ => @_.IsAuthenticated));

            #endregion

            _kit = new Kit(_server);

            // Every Kit that OnUpdate publishes is passed to UpdateDetails, which rewrites all
            // display properties from that snapshot.
            _kit.OnUpdate.Subscribe(UpdateDetails);

            // Every Message in this class begins with the local time in the long-time pattern
            // ("T") followed by " | ".
            this.Message = $"{DateTime.Now:T} | " + "Успешная инициализация комплекта";
        }

        /// <summary>
        /// These defaults are what the view shows before the first kit update. They come from the
        /// same helpers UpdateDetails uses, so the text matches an undefined rating or an off
        /// state.
        /// </summary>
        private string _rating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Undef);
        private string _state = StateHelper.ToDisplay(Telsavel.ZalreRix.Interface.eState.Off);

        private string _remoteRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Undef);
        private string _remoteState = StateHelper.ToDisplay(Telsavel.ZalreRix.Interface.eState.Off);

        private string _complexRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Undef);

        private string _dbRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Undef);
        private string _recRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Undef);

        /// <summary>
        /// Empty until the first update fills it.
        /// </summary>
        private string _kitDateTime = string.Empty;
        /// <summary>
        /// UpdateDetails later copies obj.Label as it is, without passing it through a helper.
        /// </summary>
        private string _label = KitLabelHelper.ToDisplay(Telsavel.ZalreRix.Interface.eKitLabel.Unset);
        private string _role = RoleHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRole.Unknown);
        private string _message = string.Empty;

        public async Task Init() 
        {
            if (_kit == null) 
            {
                return;
            }

            // Kit.Init's boolean result becomes IsInit. The method contains no await, so it
            // completes synchronously, and the Message below is written whether the result is true
            // or false.
            IsInit = _kit.Init();

            this.Message = $"{DateTime.Now:T} | " + $"Комплект инициализирован";
        }

        /// <summary>
        /// The setters run in this order: Role, Rating, State, RemoteRating, RemoteState, then
        /// ComplexRating. Each of these writes Message only when its value changes, so after one
        /// update Message shows the last of them that changed.
        /// </summary>
        private void UpdateDetails(Kit obj) 
        {
            Label = obj.Label;
            Role = RoleHelper.ToDisplay(obj.Role);

            Rating = RatingHelper.ToDisplay(obj.Rating);
            State = StateHelper.ToDisplay(obj.State);

            RemoteRating = RatingHelper.ToDisplay(obj.RemoteRating);
            RemoteState = StateHelper.ToDisplay(obj.RemoteState);

            DbRating = RatingHelper.ToDisplay(obj.DbRating);
            RecRating = RatingHelper.ToDisplay(obj.RecRating);

            // "G" gives the general date plus long time in the current culture.
            KitDateTime = obj.KitDateTime.ToString("G");

            // Find-or-add merge keyed on Title. For example, an update with keys A and B, where
            // only A is already present, creates a B entry and then updates both entries in place.
            foreach (var con in obj.Solutions)
            {
                var as1 = _solutions.FirstOrDefault(@as => @as.Title == con.Key);

                if (as1 == null)
                {
                    Solutions!.Add(new SolutionViewModel(con.Key));
                }

                // This lookup always succeeds, because an entry with this title was either found
                // above or has just been added.
                var sol = _solutions.First(@as => @as.Title == con.Key);
                sol.SolDateTime = con.Value.SolDateTime;
                sol.ReceivedTime = con.Value.ReceivedTime;
                sol.SolutionAgeSec = con.Value.SolutionAgeSec;
                sol.SolutionSats = con.Value.SolutionSats;
                sol.TracketSats = con.Value.TracketSats;
                sol.SolutionAgeSec = con.Value.SolutionAgeSec;
                sol.SolutionStatus = con.Value.SolutionStatus;

                sol.Longitude = con.Value.Longitude;
                sol.Latitude = con.Value.Latitude;

                sol.LongitudeSt = con.Value.LongitudeSt;
                sol.LatitudeSt = con.Value.LatitudeSt;

                sol.Delta = con.Value.Delta;
                sol.Rating = con.Value.Rating;
            }

            // A kit whose state is Off counts as Undef here, whatever rating it reports, so a
            // switched-off side never raises the combined rating.
            var rating = obj.State == Telsavel.ZalreRix.Interface.eState.Off ? Telsavel.ZalreRix.Interface.eRating.Undef : obj.Rating;
            var remRating = obj.RemoteState == Telsavel.ZalreRix.Interface.eState.Off ? Telsavel.ZalreRix.Interface.eRating.Undef : obj.RemoteRating;

            // Alarm on both sides gives Alarm, and Alarm on one side gives Warn. Anything else,
            // including Undef on both sides, gives Norm. For example, local Off with rating Alarm
            // and remote On with rating Alarm gives Undef and Alarm, so the result is Warn.
            if ((rating == Telsavel.ZalreRix.Interface.eRating.Alarm) && (remRating == Telsavel.ZalreRix.Interface.eRating.Alarm))
            {
                ComplexRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Alarm);
            }
            else if ((rating == Telsavel.ZalreRix.Interface.eRating.Alarm) || (remRating == Telsavel.ZalreRix.Interface.eRating.Alarm))
            {
                ComplexRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Warn);
            }
            else
            {
                ComplexRating = RatingHelper.ToDisplay(Telsavel.ZalreRix.Interface.eRating.Norm);
            }
        }

        #region app props

        /// <summary>
        /// All setters below follow one pattern. The Equals check returns before
        /// RaiseAndSetIfChanged, so an unchanged value raises no notification and, in setters that
        /// log, writes no Message.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return _isAuthenticated; }
            private set 
            { 
                if (Equals(_isAuthenticated, value)) 
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _isAuthenticated, value);                
            }
        }

        #endregion

        public bool IsInit
        {
            get { return _isInit; }
            private set
            {
                if (Equals(_isInit, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _isInit, value);
            }
        }

        public string Message
        {
            get { return _message; }
            private set
            {
                if (Equals(_message, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _message, value);
            }
        }

        public string Label
        {
            get { return _label; }
            private set
            {
                if (Equals(_label, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _label, value);
            }
        }

        public string Role
        {
            get { return _role; }
            private set
            {
                if (Equals(_role, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _role, value);
                // The message is built after the field is assigned, so it names the new role.
                this.Message = $"{DateTime.Now:T} | " + $"Изменение роли комплекта на {_role}";
            }
        }

        public string Rating
        {
            get { return _rating; }
            private set
            {
                if (Equals(_rating, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _rating, value);
                this.Message = $"{DateTime.Now:T} | " + $"Изменение оценки комплекта на {_rating}";
            }
        }

        public string RemoteRating
        {
            get { return _remoteRating; }
            private set
            {
                if (Equals(_remoteRating, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _remoteRating, value);
                this.Message = $"{DateTime.Now:T} | " + $"Изменение оценки удаленного комплекта на {_remoteRating}";
            }
        }


        /// <summary>
        /// Computed only in UpdateDetails and never taken directly from the kit.
        /// </summary>
        public string ComplexRating
        {
            get { return _complexRating; }
            private set
            {
                if (Equals(_complexRating, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _complexRating, value);
                this.Message =$"{DateTime.Now:T} | " + $"Изменение оценки комплекса на {_complexRating}";
            }
        }

        public string DbRating
        {
            get { return _dbRating; }
            private set
            {
                if (Equals(_dbRating, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _dbRating, value);
            }
        }

        public string KitDateTime
        {
            get { return _kitDateTime; }
            private set
            {
                if (Equals(_kitDateTime, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _kitDateTime, value);
            }
        }

        public string RecRating
        {
            get { return _recRating; }
            private set
            {
                if (Equals(_recRating, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _recRating, value);
            }
        }

        public string State
        {
            get { return _state; }
            private set
            {
                if (Equals(_state, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _state, value);
                this.Message = $"{DateTime.Now:T} | " +$"Изменение состояния комплекта на {_state}";
            }
        }

        public string RemoteState
        {
            get { return _remoteState; }
            private set
            {
                if (Equals(_remoteState, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _remoteState, value);
                this.Message = $"{DateTime.Now:T} | " + $"Изменение состояния удаленного комплекта на {_remoteState}";
            }
        }

        /// <summary>
        /// The private setter is never called, so bindings keep the one collection created in the
        /// constructor and receive only add notifications.
        /// </summary>
        public ObservableCollection<SolutionViewModel>? Solutions
        {
            get { return _solutions; }
            private set
            {
                if (Equals(_solutions, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _solutions, value);
            }
        }

        #region commads

        /// <summary>
        /// The constructor always assigns this field, so the getter does not return null.
        /// </summary>
        public ICommand TurnOnActive => _turnOnActiveCommand!;

        private async Task DoActive()
        {
            this.Message = $"{DateTime.Now:T} | " + "Попытка сделать комплект активным";

            // The kit returns true on success. Message is then reset to a bare timestamp and
            // appended to, which raises two change notifications in a row.
            var resto = await _kit.TurnOnActiveAsync();
            this.Message = $"{DateTime.Now:T} | ";

            this.Message += resto ? "Комплект стал активным" : "Ошибка при переключении комплекта";
        }


        public ICommand TurnOff => _turnOffCommand!;

        /// <summary>
        /// Same flow as DoActive, using the kit's turn-off call.
        /// </summary>
        private async Task DoOff()
        {
            this.Message = $"{DateTime.Now:T} | " + "Попытка выключить комплект";

            var resto = await _kit.TurnOffAsync();
            this.Message = $"{DateTime.Now:T} | ";

            this.Message += resto ? "Комплект выключен" : "Ошибка при выключении комплекта";
        }


        public ICommand TurnOnReserv => _turnOnReservCommand!;

        /// <summary>
        /// Same flow as DoActive, using the kit's reserve call.
        /// </summary>
        private async Task DoReserv()
        {
            this.Message = $"{DateTime.Now:T} | " + "Попытка сделать комплект резервным";

            var resto = await _kit.TurnOnReservAsync();
            this.Message = $"{DateTime.Now:T} | ";

            this.Message += resto ? "Комплект стал резервным" : "Ошибка при переключении комплекта";
        }

        #endregion

        #region child windows

        /// <summary>
        /// On first read, creates a command that wraps a new SolutionsWindowViewModel for the
        /// shared kit. Later reads return that same command, so the child view model lives as long
        /// as this one.
        /// </summary>
        public ICommand? OpenSolution
        {
            get
            {
                if (_openSolutionWindow is null)
                {
                    _openSolutionWindow = new OpenChildWindowCommand(new SolutionsWindowViewModel(_kit));
                }

                return _openSolutionWindow;
            }
        }

        /// <summary>
        /// Lazily built and cached like OpenSolution, with a GPS ephemeris window view model.
        /// </summary>
        public ICommand? OpenGps
        {
            get
            {
                if (_openGpsWindow is null)
                {
                    _openGpsWindow = new OpenChildWindowCommand(new GpsEphemerisWindowViewModel(_kit));
                }

                return _openGpsWindow;
            }
        }

        /// <summary>
        /// Lazily built and cached like OpenSolution, with a GLONASS ephemeris window view model.
        /// </summary>
        public ICommand? OpenGlonass
        {
            get
            {
                if (_openGloWindow is null)
                {
                    _openGloWindow = new OpenChildWindowCommand(new GloEphemerisWindowViewModel(_kit));
                }

                return _openGloWindow;
            }
        }

        /// <summary>
        /// Lazily built and cached like OpenSolution, with a satellites window view model.
        /// </summary>
        public ICommand? OpenSatellites
        {
            get
            {
                if (_openSatelliteWindow is null)
                {
                    _openSatelliteWindow = new OpenChildWindowCommand(new SatellitesWindowViewModel(_kit));
                }

                return _openSatelliteWindow;
            }
        }

        /// <summary>
        /// Lazily built and cached like OpenSolution, with a kit rating window view model.
        /// </summary>
        public ICommand? OpenKitRating
        {
            get
            {
                if (_openKitRatingWindow is null)
                {
                    _openKitRatingWindow = new OpenChildWindowCommand(new KitRatingWindowViewModel(_kit));
                }

                return _openKitRatingWindow;
            }
        }

        /// <summary>
        /// Lazily built and cached like OpenSolution, with a settings window view model that gets
        /// the same kit.
        /// </summary>
        public ICommand? OpenSettings
        {
            get
            {
                if (_openSettingsWindow is null)
                {
                    _openSettingsWindow = new OpenChildWindowCommand(new SettingsWindowViewModel(_kit));
                }

                return _openSettingsWindow;
            }
        }

        #endregion

        /// <summary>
        /// Ends the authorization subscription, then cancels and disposes the token source passed in
        /// by the caller, which ends any work tied to it elsewhere. The kit and its update
        /// subscription are left as they are.
        /// </summary>
        public void Dispose()
        {
            // Ending this first stops authorization values from reaching IsAuthenticated during
            // teardown.
            _authorizationSubscription?.Dispose();
            // Passing false lets every registered callback run even if one throws; their
            // exceptions are then gathered into a single AggregateException.
            _cancellationToken.Cancel(false);
            _cancellationToken.Dispose();
        }
    }
}
