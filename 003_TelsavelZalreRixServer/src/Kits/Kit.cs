/*
 * Models the local half of a redundant complex and its view of the remote half. Kit keeps the
 * local and remote rating and state, and raises OnKitRatingsChange only on an actual change. While
 * Active, it holds a TCP link to the Pi endpoint and a periodic timer that writes a framed ASCII
 * status line. That line merges the local and remote ratings with the per-constellation solution
 * ratings. A kit switch runs in two stages: StartKSP drops the link for non-Active states and sets
 * the state, then EndKSP reconnects if the kit is Active. RemoteHalfComplex mirrors a KitContext
 * from the peer, and Rating and State wrap enums with value equality.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using NLog;
using Telsavel.ZalreRix.Interface;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Telsavel.ZalreRixServer.Services;

namespace Telsavel.ZalreRixServer.Kits
{
    public class Kit : iHalfComplex
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly TaskFactory _taskFactory = new TaskFactory();
        private CancellationTokenSource _cancel;
        /// <summary>
        /// The ping period is the larger of this and LocalWatchdogTimeout.
        /// </summary>
        private const int cPingTimeout = 1000;
        private int _pingTimer;
        private int _waitPongTimer;
        /// <summary>
        /// Zero means no ping is outstanding; a nonzero value means tick is waiting for a pong.
        /// </summary>
        private int _pingToken;
        private TcpClient _ip;
        private IDisposable _timer;
        /// <summary>
        /// Holds 1 while a send runs and 0 otherwise; it is switched with Interlocked so
        /// overlapping timer callbacks skip instead of writing concurrently.
        /// </summary>
        private int _tickTimerCompleteFlag;
        private Random _rnd;

        public ObservableCollection<Solution> Solutions { get; set; } =
            new ObservableCollection<Solution>();

        public bool EnableComplexAutomationByDefault { get; set; } = true;

        public Kit()
        {
            Label = ZalreRixConfig.Label;
            EnableComplexAutomationByDefault = ZalreRixConfig.EnableComplexAutomationByDefault;
            // InternalSend finds these three entries by their titles; a missing entry is reported
            // as error.
            Solutions.Add(new Solution() {Title = eConstellation.Gpsglonass.ToString()});
            Solutions.Add(new Solution() {Title = eConstellation.Glonass.ToString()});
            Solutions.Add(new Solution() {Title = eConstellation.Gps.ToString()});
            _rnd = new Random(DateTime.Now.Millisecond);
        }

        public eKitLabel Label { get; set; }
        public eRole Role { get; private set; }

        private Rating _rating = Rating.Unknown;
        private State _state = State.Off;
        private eRating _remoteRating = eRating.Undef;
        private eState _remoteState = eState.Off;
        private readonly Subject<Kit> _onKitRatingsChange = new Subject<Kit>();

        public IObservable<Kit> OnKitRatingsChange
        {
            get { return _onKitRatingsChange; }
        }

        public Rating Rating
        {
            get { return _rating; }
            set
            {
                // The static Equals boxes both structs and compares their single field, so
                // assigning an unchanged rating publishes nothing. The other three setters work
                // the same way.
                if (Equals(_rating, value))
                {
                    return;
                }
                
                _rating = value;
                _onKitRatingsChange.OnNext(this);
            }
        }

        public State State
        {
            get { return _state; }
            private set
            {
                if (Equals(_state, value))
                {
                    return;
                }
                
                _state = value;
                _onKitRatingsChange.OnNext(this);
            }
        }

        public eRating RemoteRating
        {
            get { return _remoteRating; }
            set
            {
                if (Equals(_remoteRating, value))
                {
                    return;
                }
                
                _remoteRating = value; 
                _onKitRatingsChange.OnNext(this);
            }
        }

        public eState RemoteState
        {
            get { return _remoteState; }
            set
            {
                if (Equals(_remoteState, value))
                {
                    return;
                }
                
                _remoteState = value; 
                _onKitRatingsChange.OnNext(this);
            }
        }

        public eStatus Status { get; set; }

        public bool Failed { get; set; }

        /// <summary>
        /// First stage of a kit switch: a non-Active target closes the Pi link before the state
        /// changes and the event fires. The completer runs synchronously afterwards.
        /// </summary>
        public void StartKSP(State newState, Action completer)
        {
            _logger.Info($"Первый этап переключения комплектов в роли {newState}.");
            if (!Equals(newState, State.Active))
            {
                DisablePiConnection();
            }
            State = newState;
            completer.Invoke();
        }

        /// <summary>
        /// Cancels pending sends, stops the timer and closes the socket; each step also works if no
        /// link was ever opened. The fields keep their references, so a late SendToIP sees the
        /// cancelled token.
        /// </summary>
        private void DisablePiConnection()
        {
            _cancel?.Cancel();
            _timer?.Dispose();
            _ip?.Close();
            _ip?.Dispose();
        }

        /// <summary>
        /// Reconnection errors are logged rather than thrown, so the completer runs whether or not
        /// the TCP connect succeeded.
        /// </summary>
        public void EndKSP(Action completer)
        {
            _logger.Info("Второй этап переключения комплектов.");
            if (Equals(State, State.Active))
            {
                try
                {
                    EnablePiConnection();
                }
                catch (Exception e)
                {
                    _logger.Error(e, "Ошибка подключения к {0}:{1}", ZalreRixConfig.PiIP, ZalreRixConfig.PiPort);
                }
            }
            completer.Invoke();
        }

        private void EnablePiConnection()
        {
            // Tears down any previous link first, so a repeated enable does not leave a second
            // timer writing.
            DisablePiConnection();
            _cancel = new CancellationTokenSource();
            // The TcpClient constructor connects synchronously. If it throws, no timer is created
            // and the exception reaches the caller.
            _ip = new TcpClient(ZalreRixConfig.PiIP, ZalreRixConfig.PiPort);
            // Fires first after one period and then every TimerTickTimeoutMs, passing the tick
            // count to SendToIP.
            _timer = Observable
                .Timer(TimeSpan.FromMilliseconds(ZalreRixConfig.TimerTickTimeoutMs),
                    TimeSpan.FromMilliseconds(ZalreRixConfig.TimerTickTimeoutMs))
                .Subscribe(SendToIP);
        }

        /// <summary>
        /// Invokes the completer synchronously with the token. With pong as the completer, the
        /// outstanding token is cleared before tick returns.
        /// </summary>
        private void ping(int token, Action<Kit, int> completer)
        {
            completer.Invoke(this, token);
        }

        private void pong(Kit kit, int token)
        {
            _pingToken = 0;
            _waitPongTimer = 0;
        }

        /// <summary>
        /// A watchdog timeout of zero or less disables it. Example: with a timeout of 500, a ping
        /// starts once 1000 ms have built up, the max with cPingTimeout. A token left unanswered
        /// for 500 ms sets Failed and restarts the cycle.
        /// </summary>
        public void tick(int dt)
        {
            if (ZalreRixConfig.LocalWatchdogTimeout <= 0)
            {
                return;
            }

            if (_pingToken == 0)
            {
                _pingTimer += dt;

                if (_pingTimer >= Math.Max(cPingTimeout, ZalreRixConfig.LocalWatchdogTimeout)
                )
                {
                    _pingTimer = 0;
                    _waitPongTimer = 0;
                    // The token is redrawn until it is nonzero, because zero marks the idle state.
                    do
                    {
                        _pingToken = _rnd.Next();
                    } while (_pingToken == 0);

                    ping(_pingToken, pong);
                }
            }
            else
            {
                _waitPongTimer += dt;

                if (_waitPongTimer >= ZalreRixConfig.LocalWatchdogTimeout)
                {
                    // Failed stays true until ResetFailed is called, and it reaches the peer
                    // through GetContext.
                    Failed = true;
                    _logger.Error("Авария. Таймаут при опросе юнита.");
                    _pingTimer = 0;
                    _pingToken = 0;
                }
            }
        }

        public void SetRole(eRole role)
        {
            Role = role;
        }

        public void SetState(State state)
        {
            if (Equals(State, state))
            {
                return;
            }

            // Only Off, Reserve and Active are handled; other values throw. If the TCP connect
            // throws while enabling, State also keeps its old value.
            switch (state.Value)
            {
                case eState.Off:
                case eState.Reserve:
                    DisablePiConnection();
                    break;
                case eState.Active:
                    EnablePiConnection();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("State");
            }

            State = state;
        }

        internal void ResetFailed()
        {
            Failed = false;
        }

        /// <summary>
        /// Snapshot sent to the peer keeper. It carries the pairing secret so the receiving service
        /// accepts it.
        /// </summary>
        internal KitContext GetContext()
        {
            return new KitContext
            {
                Label = Label,
                Role = Role,
                Rating = Rating.Value,
                State = State.Value,
                LocalcMode = EnableComplexAutomationByDefault,
                Status = Status,
                Failed = Failed,
                Secret = ZalreRixConfig.PairingSecret
            };
        }
        
        private enum eIPState
        {
            Off,
            Error,
            Warning,
            Ok,
            Unknown
        }

        /// <summary>
        /// LF is written before each message and CR after it.
        /// </summary>
        private static readonly byte[] _startStopBytes = {0x0A, 0x0D};

        private async void SendToIP(long obj)
        {
            // Stops a callback that arrives after DisablePiConnection cancelled the token.
            if (_cancel.IsCancellationRequested)
            {
                return;
            }

            // If the previous send is still running, this tick is dropped rather than queued.
            if (Interlocked.CompareExchange(ref _tickTimerCompleteFlag, 1, 0) != 0)
            {
                return;
            }

            try
            {
                // If the token is cancelled before the task starts, the send is skipped. Write
                // errors, such as a closed socket, surface here and are logged.
                await _taskFactory
                    .StartNew(InternalSend, _cancel.Token)
                    .ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                _logger.Error(exception, "Unhandled tick exception:{0}", exception.Message);
            }
            finally
            {
                Interlocked.Exchange(ref _tickTimerCompleteFlag, 0);
            }
        }

        private void InternalSend()
        {
            // Example: local Norm and Active with remote Norm and Reserve gives Norm, written as
            // "ok". If the remote is Off, the result is at best Warn, written as "warn".
            var ratingGnssStr =
                GetStringFromEnum(GetIntegralRating(Rating.Value, State.Value,
                    RemoteRating, RemoteState));

            // A missing solution yields a null rating, which is written as "error".
            var ratingGlonassStr = GetStringFromEnum(Solutions
                .FirstOrDefault(
                    soln => soln.Title == eConstellation.Glonass.ToString())
                ?.Rating);

            var ratingGpsStr = GetStringFromEnum(Solutions.FirstOrDefault(soln =>
                    soln.Title == eConstellation.Gps.ToString())
                ?.Rating);

            var ratingGlonassGpsStr = GetStringFromEnum(Solutions
                .FirstOrDefault(
                    soln => soln.Title == eConstellation.Gpsglonass.ToString())
                ?.Rating);

            // Example payload: ZalreRixState:{state:ok,glo:unkn,gps:warn,glogps:error}, encoded as
            // ASCII.
            var str =
                $"ZalreRixState:{{state:{ratingGnssStr},glo:{ratingGlonassStr},gps:{ratingGpsStr},glogps:{ratingGlonassGpsStr}}}";
            var rating = Encoding.ASCII.GetBytes(str);

            _ip?.GetStream().Write(_startStopBytes, 0, 1);
            _ip?.GetStream().Write(rating, 0, rating.Length);
            _ip?.GetStream().Write(_startStopBytes, 1, 1);
        }

        /// <summary>
        /// A half in the Off state counts as Undef. Both Norm gives Norm, exactly one Norm gives
        /// Warn, and anything else gives Alarm, including two Warn halves.
        /// </summary>
        private eRating GetIntegralRating(eRating localRating = eRating.Undef, eState localState = eState.Off,
            eRating remoteRating = eRating.Undef, eState remoteState = eState.Off)
        {
            eRating firstComponentRating =
                localState == eState.Off ? eRating.Undef : localRating;
            eRating secondComponentRating =
                remoteState == eState.Off ? eRating.Undef : remoteRating;

            if (firstComponentRating == eRating.Norm && secondComponentRating == eRating.Norm)
                return eRating.Norm;

            if (firstComponentRating == eRating.Norm || secondComponentRating == eRating.Norm)
                return eRating.Warn;

            return eRating.Alarm;
        }
        
        /// <summary>
        /// Both null and Alarm map to "error"; a value outside the four named ones throws.
        /// </summary>
        private string GetStringFromEnum(eRating? rating)
        {
            if (!rating.HasValue)
                return "error";

            if (rating.HasValue)
                switch (rating.Value)
                {
                    case eRating.Undef:
                        return "unkn";
                    case eRating.Norm:
                        return "ok";
                    case eRating.Warn:
                        return "warn";
                    case eRating.Alarm:
                        return "error";
                }

            throw new ArgumentOutOfRangeException("eRating");
        }
    }

    /// <summary>
    /// Mirror of the peer kit: apart from Role, its values change only through SetContext.
    /// </summary>
    public class RemoteHalfComplex : iHalfComplex
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        public bool Online { get; private set; }
        public eRole Role { get; private set; }
        public eKitLabel Label { get; private set; }
        public Rating Rating { get; private set; }
        public State State { get; private set; }
        public bool EnableComplexAutomationByDefault { get; private set; }
        public eStatus Status { get; private set; }
        public bool Failed { get; private set; }

        public void SetRole(eRole role)
        {
            Role = role;
        }

        public void SetContext(KitContext ctx)
        {
            Label = ctx.Label;
            Role = ctx.Role;
            // Enum values are wrapped so they compare with the same equality as the local Kit's
            // properties.
            Rating = new Rating(ctx.Rating);
            State = new State(ctx.State);
            EnableComplexAutomationByDefault = ctx.LocalcMode;
            Status = ctx.Status;
            Failed = ctx.Failed;
        }
    }

    public struct Rating : IEquatable<Rating>
    {
        private eRating _state;

        public Rating(eRating st)
        {
            _state = st;
        }

        public Rating(Rating st)
        {
            _state = st._state;
        }

        public static Rating Norm => new Rating(eRating.Norm);
        public static Rating Warn => new Rating(eRating.Warn);
        public static Rating Alarm => new Rating(eRating.Alarm);
        public static Rating Unknown => new Rating(eRating.Undef);

        public bool Equals(Rating other)
        {
            return _state == other._state;
        }

        public eRating Value => _state;

        /// <summary>
        /// Returns the argument with the greater underlying eRating value, and a on a tie. Best
        /// returns the smaller one, and b on a tie.
        /// </summary>
        public static Rating Worse(Rating a, Rating b)
        {
            if (a._state >= b._state)
                return a;

            return b;
        }

        public static Rating Best(Rating a, Rating b)
        {
            if (a._state >= b._state)
                return b;

            return a;
        }

        public override string ToString()
        {
            return _state.ToString();
        }
    }

    public struct State : IEquatable<State>
    {
        private eState _state;

        public State(eState st)
        {
            _state = st;
        }

        public State(State st)
        {
            _state = st._state;
        }

        public static State Off => new State(eState.Off);

        public static State Active => new State(eState.Active);

        public static State Reserve => new State(eState.Reserve);

        public bool Equals(State other)
        {
            return _state == other._state;
        }

        public eState Value => _state;

        public override string ToString()
        {
            return _state.ToString();
        }
    }
}
