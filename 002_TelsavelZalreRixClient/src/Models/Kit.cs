/*
 * Keeps a client-side copy of one kit's status by polling a KitServerService, and wraps the rest
 * of that service's calls. Init starts a 10 ms Rx timer. On each tick, OnTimerTick runs
 * InternalTick as a task, unless the previous tick is still running. InternalTick fetches the
 * details and applies them only when their Secret matches the shared constant. It copies them into
 * the properties and the Solutions dictionary, then publishes the Kit on OnUpdate. The other
 * methods pass calls straight to the service for solutions, GloEphem, GpsEphem, SatelliteDetail
 * and KitRating records, and the turn-on and turn-off methods turn any failure into false.
 */
namespace Telsavel.ZalreRixClient.Models
{
    using Telsavel.ZalreRix.Interface;
    using Telsavel.ZalreRixClient.Converters;
    using Telsavel.ZalreRixClient.Service;
    using System;
    using System.Collections.Generic;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Threading;
    using System.Threading.Tasks;

    public class Kit : IDisposable
    {
        /// <summary>
        /// The constructor only builds the service for the given server string. No request is made
        /// and nothing is polled until Init is called.
        /// </summary>
        public Kit(string server)
        {
            _server = server;
            _service = new KitServerService(_server);

            Solutions = new Dictionary<string, Solution>();
        }

        private string _server;
        private KitServerService _service;
        /// <summary>
        /// Subscription to the polling timer. It is null until Init runs, and Dispose releases it.
        /// </summary>
        private IDisposable _timer;
        /// <summary>
        /// 0 while no tick is running and 1 while one is. It is set and cleared with Interlocked,
        /// so timer callbacks that overlap can test it without a lock.
        /// </summary>
        private int _tickTimerCompleteFlag;

        /// <summary>
        /// Checked at the start of every tick; once cancellation has been requested, ticks return
        /// without doing anything.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource _cancel = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// Created without a scheduler argument, so each InternalTick is started as a separate
        /// task, away from the timer callback.
        /// </summary>
        private readonly TaskFactory _taskFactory = new TaskFactory();
        /// <summary>
        /// Source behind OnUpdate. It fires once after each set of details that passes the Secret
        /// check.
        /// </summary>
        private readonly Subject<Kit> _onUpdate = new Subject<Kit>();

        /// <summary>
        /// Same constant the service uses. InternalTick ignores any details whose Secret differs
        /// from it.
        /// </summary>
        private const string _cSecret = KitServerService._cSecret;

        public string Label { get; private set; }

        public eRating Rating { get; private set; }

        public eRating RemoteRating { get; private set; }

        public eState State { get; private set; }

        public eState RemoteState { get; private set; }

        public eRating DbRating { get; private set; }

        public eRating RecRating { get; private set; }

        public eRole Role { get; private set; }

        public DateTime KitDateTime { get; private set; }

        public IObservable<Kit> OnUpdate => _onUpdate;

        /// <summary>
        /// Keyed by solution Title. An entry is created the first time a title arrives and is
        /// updated in place afterwards, so callers holding a Solution see later values. Titles
        /// missing from a later tick are not removed.
        /// </summary>
        public IDictionary<string, Solution> Solutions { get; private set; }

        /// <summary>
        /// The first tick fires after 10 ms and then every 10 ms until Dispose. The method itself
        /// always returns true.
        /// </summary>
        public bool Init()
        {
            _timer = Observable
                .Timer(TimeSpan.FromMilliseconds(10), TimeSpan.FromMilliseconds(10))
                .Subscribe(OnTimerTick);

            return true;
        }
        /// <summary>
        /// Timer subscriber; it is async void, so it cannot report errors to the timer. Any
        /// exception from InternalTick is caught here and ends that tick quietly.
        /// </summary>
        private async void OnTimerTick(long obj)
        {
            if (_cancel.IsCancellationRequested)
                return;

            // If a tick is still running, this one is dropped rather than queued. With a 10 ms
            // period, a request taking 50 ms means the ticks in between do nothing.
            if ((Interlocked.CompareExchange(ref _tickTimerCompleteFlag, 1, 0) != 0))
                return;

        try
        {
            await _taskFactory.StartNew(InternalTick).ConfigureAwait(false);
        }
        catch (Exception)
        {
            return;
        }
        finally
        {
            // Reset in finally, so the next tick can run even when InternalTick threw.
            Interlocked.Exchange(ref _tickTimerCompleteFlag, 0);
        }
        }
        /// <summary>
        /// Runs on the task started by OnTimerTick, not on the UI thread. OnUpdate subscribers are
        /// therefore called on that task's thread.
        /// </summary>
        private void InternalTick()
        {
            // Fallback values with Ticks = 1. If GetKitDetails throws, these stay in details and
            // still go through the Secret check below.
            var details = new KitDetails
            {
                Label = KitLabelHelper.ToDisplay(eKitLabel.Unset),
                Rating = eRating.Undef,
                RemoteRating = eRating.Undef,
                State = eState.Off,
                RemoteState = eState.Off,
                DbRating = eRating.Undef,
                RecRating = eRating.Undef,
                Role = eRole.Unknown,
                Ticks = 1
            };

            // Errors from the service are swallowed here, so a failed request never breaks the
            // polling loop.
            try
            {

                details = _service.GetKitDetails();
            }
            catch
            {
            }

            // Details that fail the check change nothing: the properties, Solutions and OnUpdate
            // are left as they were for this tick.
            if (details.Secret != _cSecret)
                return;

            Label = details.Label;
            Rating = details.Rating;
            RemoteRating = details.RemoteRating;
            State = details.State;
            RemoteState = details.RemoteState;
            Role = details.Role;
            DbRating = details.DbRating;
            RecRating = details.RecRating;

            // Ticks are 100 ns units counted from 0001-01-01. A value outside DateTime's range
            // throws here; the properties above stay updated, but Solutions and OnUpdate are
            // skipped for that tick.
            KitDateTime = new DateTime(details.Ticks);

            // A null Title or a null Solutions list throws here. The catch in OnTimerTick ends the
            // tick before OnUpdate fires.
            foreach (var sol in details.Solutions)
            {
                if (!Solutions.ContainsKey(sol.Title))
                {
                    Solutions.Add(sol.Title, new Solution());
                }

                Solutions[sol.Title].SolutionStatus=sol.SolutionStatus;
                Solutions[sol.Title].Longitude=sol.Longitude;
                Solutions[sol.Title].Latitude=sol.Latitude;
                Solutions[sol.Title].Delta=sol.Delta;
                Solutions[sol.Title].Rating=sol.Rating;
                Solutions[sol.Title].SolDateTime=sol.SolDateTime;
                Solutions[sol.Title].ReceivedTime = sol.ReceivedTime;
                Solutions[sol.Title].SolutionAgeSec = sol.SolutionAgeSec;
                Solutions[sol.Title].SolutionSats=sol.SolutionSats;
                Solutions[sol.Title].TracketSats=sol.TracketSats;
                Solutions[sol.Title].SolutionAgeSec=sol.SolutionAgeSec;
                Solutions[sol.Title].LongitudeSt=sol.LongitudeSt;
                Solutions[sol.Title].LatitudeSt=sol.LatitudeSt;
            }

            // Raised only after every field and solution has been copied, so subscribers read one
            // complete update.
            _onUpdate.OnNext(this);
        }

        /// <summary>
        /// The settings, count, page, backup and delete wrappers below do not catch anything, so
        /// service exceptions reach the caller.
        /// </summary>
        public async Task<KitSettings> GetSettingsAsync()
        {
            return await _service.GetKitSettingsAsync();
        }

        public async Task<bool> SetSettingsAsync(KitSettings set)
        {
            return await _service.SetKitSettingsAsync(set);
        }

        //solutions
        public async Task<long> GetSolutionsCountAsync()
        {
            return await _service.GetSolutionsCountAsync();
        }
        public async Task<long> GetSavedSolutionsCountAsync()
        {
            return await _service.GetSavedSolutionsCountAsync();
        }
        public async Task<List<Solution>> GetSolutionsAsync(int skip = 0)
        {
            return await _service.GetSolutionsAsync(skip);
        }
        public async Task<List<Solution>> GetSavedSolutionsAsync(int skip = 0)
        {
            return await _service.GetSavedSolutionsAsync(skip);
        }
        /// <summary>
        /// An empty list returns at once without calling the service. The same holds for every Save
        /// and Delete method below.
        /// </summary>
        public async Task SaveSolutionsAsync(List<Solution> sols)
        {
            if (sols.Count > 0)
            {
                await _service.SaveSolutionsAsync(sols);
            }
        }
        public async Task DeleteSavedSolutionsAsync(List<Solution> sols)
        {
            if (sols.Count > 0)
            {
                await _service.DeleteSavedSolutionsAsync(sols);
            }
        }
        /// <summary>
        /// The two dates go to the service as given; nothing here checks their order.
        /// </summary>
        public async Task<bool> BackUpSolutionsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            return await _service.BackUpSolutionsAsync(startDate, endDate);
        }
        //glo ephs
        public async Task<long> GetGloEphemsCountAsync()
        {
            return await _service.GetGloEphemsCountAsync();
        }
        public async Task<long> GetSavedGloEphemsCountAsync()
        {
            return await _service.GetSavedGloEphemsCountAsync();
        }
        public async Task<List<GloEphem>> GetGloEphemsAsync(int skip = 0)
        {
            return await _service.GetGloEphemsAsync(skip);
        }
        public async Task<List<GloEphem>> GetSavedGloEphemsAsync(int skip = 0)
        {
            return await _service.GetSavedGloEphemsAsync(skip);
        }
        public async Task SaveGloEphemsAsync(List<GloEphem> items)
        {
            if (items.Count > 0)
            {
                await _service.SaveGloEphemsAsync(items);
            }
        }
        public async Task DeleteSavedGloEphemsAsync(List<GloEphem> items)
        {
            if (items.Count > 0)
            {
                await _service.DeleteSavedGloEphemsAsync(items);
            }
        }
        public async Task<bool> BackUpGloEphemsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            return await _service.BackUpGloEphemsAsync(startDate, endDate);
        }
        //gps ephs
        public async Task<long> GetGpsEphemsCountAsync()
        {
            return await _service.GetGpsEphemsCountAsync();
        }
        public async Task<long> GetSavedGpsEphemsCountAsync()
        {
            return await _service.GetSavedGpsEphemsCountAsync();
        }
        public async Task<List<GpsEphem>> GetGpsEphemsAsync(int skip = 0)
        {
            return await _service.GetGpsEphemsAsync(skip);
        }
        public async Task<List<GpsEphem>> GetSavedGpsEphemsAsync(int skip = 0)
        {
            return await _service.GetSavedGpsEphemsAsync(skip);
        }
        public async Task SaveGpsEphemsAsync(List<GpsEphem> items)
        {
            if (items.Count > 0)
            {
                await _service.SaveGpsEphemsAsync(items);
            }
        }
        public async Task DeleteSavedGpsEphemsAsync(List<GpsEphem> items)
        {
            if (items.Count > 0)
            {
                await _service.DeleteSavedGpsEphemsAsync(items);
            }
        }
        public async Task<bool> BackUpGpsEphemsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            return await _service.BackUpGpsEphemsAsync(startDate, endDate);
        }
        //sat details
        public async Task<long> GetSatelliteDetailsCountAsync()
        {
            return await _service.GetSatelliteDetailsCountAsync();
        }
        public async Task<long> GetSavedSatelliteDetailsCountAsync()
        {
            return await _service.GetSavedSatelliteDetailsCountAsync();
        }
        public async Task<List<SatelliteDetail>> GetSatelliteDetailsAsync(int skip = 0)
        {
            return await _service.GetSatelliteDetailsAsync(skip);
        }
        public async Task<List<SatelliteDetail>> GetSavedSatelliteDetailsAsync(int skip = 0)
        {
            return await _service.GetSavedSatelliteDetailsAsync(skip);
        }
        public async Task SaveSatelliteDetailsAsync(List<SatelliteDetail> items)
        {
            if (items.Count > 0)
            {
                await _service.SaveSatelliteDetailsAsync(items);
            }
        }
        public async Task DeleteSavedSatelliteDetailsAsync(List<SatelliteDetail> items)
        {
            if (items.Count > 0)
            {
                await _service.DeleteSavedSatelliteDetailsAsync(items);
            }
        }
        public async Task<bool> BackUpSatelliteDetailsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            return await _service.BackUpSatelliteDetailsAsync(startDate, endDate);
        }
        //rating
        public async Task<long> GetKitRatingsCountAsync()
        {
            return await _service.GetKitRatingsCountAsync();
        }
        public async Task<long> GetSavedKitRatingsCountAsync()
        {
            return await _service.GetSavedKitRatingsCountAsync();
        }
        public async Task<List<KitRating>> GetKitRatingsAsync(int skip = 0)
        {
            return await _service.GetKitRatingsAsync(skip);
        }
        public async Task<List<KitRating>> GetSavedKitRatingsAsync(int skip = 0)
        {
            return await _service.GetSavedKitRatingsAsync(skip);
        }
        public async Task SaveKitRatingsAsync(List<KitRating> items)
        {
            if (items.Count > 0)
            {
                await _service.SaveKitRatingsAsync(items);
            }
        }
        public async Task DeleteSavedKitRatingsAsync(List<KitRating> items)
        {
            if (items.Count > 0)
            {
                await _service.DeleteSavedKitRatingsAsync(items);
            }
        }
        public async Task<bool> BackUpKitRatingsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            return await _service.BackUpKitRatingsAsync(startDate, endDate);
        }
        //other
        public async Task<bool> TurnOffAsync()
        {
            try
            {
                return await _service.TurnOffAsync();
            }
            catch
            {
                return false;
            }
        }
        public async Task<bool> TurnOnActiveAsync()
        {
            try
            {
                return await _service.TurnOnActiveAsync();
            }
            catch
            {
                return false;
            }
        }
        public async Task<bool> TurnOnReservAsync()
        {
            try
            {
                return await _service.TurnOnReservAsync();
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Stops further ticks. A tick already running still finishes and may raise OnUpdate once
        /// more.
        /// </summary>
        public void Dispose()
        {
            _timer?.Dispose();
        }
    }
}
