/*
 * Runs a Keeper on a periodic timer and reports service status. Init builds the Keeper from a Kit,
 * logs its events and starts an Rx timer. Each timer tick hands work to a thread-pool task, which
 * passes the Keeper the milliseconds elapsed since the previous tick. A flag keeps ticks from
 * overlapping, and status changes are pushed to subscribers through an observable. Dispose stops
 * the timer before releasing the Keeper.
 */
using NLog;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Keepers;
using Telsavel.ZalreRixServer.Kits;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Linq;

namespace Telsavel.ZalreRixServer.Services
{
    /// <summary>
    /// Обертка вокруг Keeper. Добавляет таск, пишет в лог, пакует ивенты.
    /// </summary>
    public class KeeperService : IDisposable
    {
        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private Keeper _currentKeeper;
        /// <summary>
        /// Measures the gap between consecutive ticks and is restarted inside each tick.
        /// </summary>
        private Stopwatch _sw = new Stopwatch();
        private eServiceStatus _status;
        private IDisposable _timer;
        /// <summary>
        /// 0 while no tick is running, 1 while one is; it is only set and cleared through
        /// Interlocked, so the timer callback can test and claim it in one atomic step.
        /// </summary>
        private int _tickTimerCompleteFlag = 0;
        private readonly Subject<eServiceStatus> _onStatusChange = new Subject<eServiceStatus>();

        private readonly TaskFactory _taskFactory = new TaskFactory();

        /// <summary>
        /// Конструктор.
        /// </summary>
        public KeeperService()
        {
            Status = eServiceStatus.NotInit;
        }

        /// <summary>
        /// Текущий Проглот.
        /// </summary>
        public Keeper CurrentKeeper
        {
            get { return _currentKeeper; }
        }

        /// <summary>
        /// Инит. Создает Keeper'а, стартует тик-таймер.
        /// </summary>
        public async Task Init(Kit kit)
        {
            _logger.Info("Инит KeeperService.");
            _currentKeeper = new Keeper(kit);
            _currentKeeper.onEvent += (keeper, eve, arg)=>
            {
                _logger.Info($"Keeper event: {eve}, arg: {arg}");
            };
            // The first tick fires after one period and then every period; the Where drops ticks
            // while no Keeper exists.
            _timer = Observable.Timer(TimeSpan.FromMilliseconds(ZalreRixConfig.TimerTickTimeoutMs), TimeSpan.FromMilliseconds(ZalreRixConfig.TimerTickTimeoutMs))
                .Where(_ => _currentKeeper != null)
                .Subscribe(OnTimerTick);
            Status = eServiceStatus.Work;
        }

        public eServiceStatus Status
        {
            get
            {
                return _status;
            }

            set
            {
                // Subscribers hear only real changes; setting the same status again raises
                // nothing.
                if (Equals(_status, value)) return;
                _status = value;
                _onStatusChange.OnNext(_status);
            }
        }

        public IObservable<eServiceStatus> OnStatusChange
        {
            get { return _onStatusChange; }
        }

        private async void OnTimerTick(long obj)
        {
            if (_cancel.IsCancellationRequested)
                return;

            // Claims the flag; if the previous tick is still running, this tick is dropped rather
            // than queued, so Keeper.tick never runs concurrently.
            if (Interlocked.CompareExchange(ref _tickTimerCompleteFlag, 1, 0) != 0)
                return;
            try
            {
                await _taskFactory.StartNew(InternalTick).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                _logger.Error(e, @"Unhandled tick exception:{0}", e.Message);
            }
            finally
            {
                // Cleared in finally so that a throwing tick cannot block all later ticks.
                Interlocked.Exchange(ref _tickTimerCompleteFlag, 0);
            }
        }

        private void InternalTick()
        {
            // On the first tick the stopwatch was never started, so the delta is 0; with later
            // ticks 100 ms apart, about 100 is passed.
            _sw.Stop();
            var deltamilliseconds = _sw.ElapsedMilliseconds;
            _sw.Reset();
            _sw.Start();
            _currentKeeper?.tick((int) deltamilliseconds);
        }

        public void Dispose()
        {
            // The timer is disposed first so no new tick starts against a disposed Keeper.
            _timer?.Dispose();
            _currentKeeper?.Dispose();
            _onStatusChange?.Dispose();
            _cancel.Dispose();
        }
    }
}
