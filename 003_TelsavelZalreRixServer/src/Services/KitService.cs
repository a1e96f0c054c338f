/*
 * Runs one kit. It connects a database service and a receiver service, merges their statuses into
 * a single service status and kit rating, and stores the receiver message types the kit handles.
 * Construction subscribes to both services' status streams. Init must then be awaited, so that
 * both services start before four filtered handlers attach to the receiver's message stream. Each
 * handled position makes the receiver switch to the next satellite system, and a flag keeps later
 * positions out until that switch is accepted. The other methods page stored records, save or
 * delete saved copies, set the kit state and export date ranges to CSV files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Telsavel.ZalreRixServer.Kits;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;

namespace Telsavel.ZalreRixServer.Services
{
    /// <summary>
    /// Owns the database and receiver services it creates and releases both in Dispose. The status
    /// callbacks, the receiver handlers and the control methods all share the fields below.
    /// </summary>
    public class KitService : IDisposable
    {
        /// <summary>
        /// Holds the kit's state, rating, status and solutions. Its rating changes and the two
        /// service ratings below all feed the kit rating record.
        /// </summary>
        private readonly Kit _kit;
        private readonly MongoService _mongo;
        private readonly ReceiverService _receiver;
        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Status events are emitted only through the Status setter, so an equal value is never
        /// emitted twice in a row.
        /// </summary>
        private readonly Subject<eServiceStatus> _onStatusChange = new Subject<eServiceStatus>();
        private eServiceStatus _status;
        /// <summary>
        /// The solution last matched by title in AddPsRangePos. It is null when no kit solution
        /// carries the current system's name.
        /// </summary>
        private ZalreRix.Interface.Solution _currentSolution;
        /// <summary>
        /// Both ratings start at Warn, which the status handlers never assign. The first status
        /// event therefore always counts as a change and writes a rating record.
        /// </summary>
        private ZalreRix.Interface.eRating _dbRating = ZalreRix.Interface.eRating.Warn;
        private ZalreRix.Interface.eRating _recRating = ZalreRix.Interface.eRating.Warn;
        /// <summary>
        /// Set by the first position handled for the current satellite system. Only a switch the
        /// receiver accepts clears it, so at most one position is stored between switches.
        /// </summary>
        private bool _psrPositionReaded;
        /// <summary>
        /// Starts at Gpsglonass, so the first accepted switch moves the receiver to Glonass.
        /// </summary>
        private ZalreRix.Interface.eConstellation _currentConstellation = ZalreRix.Interface.eConstellation.Gpsglonass;

        public KitService()
        {
            _kit = new Kit();
            // Any rating change the kit reports writes a full rating record through AddKitRating.
            _kit.OnKitRatingsChange.Subscribe(AddKitRating);
            _mongo = new MongoService();
            // Each database status event first updates the merged service status and then the
            // database rating.
            _mongo.OnStatusChange.Subscribe(a =>
            {
                UpdateStatus(a);
                // Work maps to Undef and every other database status maps to Alarm. Assigning
                // through the property writes a kit rating record only when the value changes.
                DbRating = a == eServiceStatus.Work ? ZalreRix.Interface.eRating.Undef : ZalreRix.Interface.eRating.Alarm;
            });
            _receiver = new ReceiverService();
            _receiver.OnStatusChange.Subscribe(a =>
            {
                UpdateStatus(a);
                // Same mapping as for the database: Work gives Undef, and any other receiver
                // status gives Alarm.
                RecRating = a == eServiceStatus.Work ? ZalreRix.Interface.eRating.Undef : ZalreRix.Interface.eRating.Alarm;
            });
            // Emitted while the constructor is still running, so no outside observer can have
            // subscribed yet to see it.
            Status = eServiceStatus.NotInit;
        }

        /// <summary>
        /// Merges the two statuses read from the services themselves, not from the event value.
        /// Example: with status Work, a receiver going Alarm gives Alarm and kit rating Alarm. With
        /// status NotInit, a database going Alarm changes nothing, because the Alarm branch applies
        /// only when leaving Work. Both services in Work lift any other status to Work with rating
        /// Norm. Mixed states without Alarm, such as one service in NotInit, leave everything as it
        /// is.
        /// </summary>
        private void UpdateStatus(eServiceStatus obj)
        {
            if (_mongo.Status == eServiceStatus.Alarm || _receiver.Status == eServiceStatus.Alarm)
            {
                if (_status == eServiceStatus.Work)
                {
                    Status = eServiceStatus.Alarm;
                    _kit.Rating = Rating.Alarm;
                }
            }
            else if (_mongo.Status == eServiceStatus.Work && _receiver.Status == eServiceStatus.Work)
            {
                if (_status != eServiceStatus.Work)
                {
                    Status = eServiceStatus.Work;
                    _kit.Rating = Rating.Norm;
                }
            }
        }

        public eServiceStatus Status
        {
            get => _status;
            set
            {
                // Equal values return early, so subscribers see each transition exactly once.
                if (Equals(_status, value)) return;
                _status = value;
                _onStatusChange.OnNext(_status);
            }
        }

        public ZalreRix.Interface.eRating DbRating
        {
            get => _dbRating;
            set
            {
                if (Equals(_dbRating, value)) return;
                _dbRating = value;
                // AddKitRating reads both rating fields directly, so the new value must be stored
                // before the call for the record to include it.
                AddKitRating(_kit);
            }
        }

        public ZalreRix.Interface.eRating RecRating
        {
            get => _recRating;
            set
            {
                if (Equals(_recRating, value)) return;
                _recRating = value;
                AddKitRating(_kit);
            }
        }

        #region public IObservable<Models>

        public IObservable<eServiceStatus> OnStatusChange => _onStatusChange;

        #endregion

        #region public methods

        public Kit CurrentKit => _kit;

        /// <summary>
        /// The database is awaited before the receiver, and handlers attach only after both. If
        /// either Init throws, the exception propagates, no handler is attached, and Status is not
        /// set to Work.
        /// </summary>
        public async Task Init()
        {
            await _mongo.Init();
            await _receiver.Init();
            // Each of the four chains filters on the ComNav protocol id and then on one message id
            // before casting. Each Cast therefore only sees packets of the matching type.
            _receiver.OnMessage.Where(a => a.ProtocolId == ComNavPacketBase.ComNavProtocolId)
                .Cast<ComNavPacketBase>()
                .Where(a => a.MessageId == ComNavBinaryPsrPosPacket.ComNavMessageId)
                .Cast<ComNavBinaryPsrPosPacket>()
                .Subscribe(AddPsRangePos);
            _receiver.OnMessage.Where(a => a.ProtocolId == ComNavPacketBase.ComNavProtocolId)
                .Cast<ComNavPacketBase>()
                .Where(a => a.MessageId == ComNavBinaryRangePacket.ComNavMessageId)
                .Cast<ComNavBinaryRangePacket>()
                .Subscribe(AddSatelliteDetail);
            _receiver.OnMessage.Where(a => a.ProtocolId == ComNavPacketBase.ComNavProtocolId)
                .Cast<ComNavPacketBase>()
                .Where(a => a.MessageId == ComNavBinaryGpsEphemPacket.ComNavMessageId)
                .Cast<ComNavBinaryGpsEphemPacket>()
                .Subscribe(AddGpsEphemeris);
            _receiver.OnMessage.Where(a => a.ProtocolId == ComNavPacketBase.ComNavProtocolId)
                .Cast<ComNavPacketBase>()
                .Where(a => a.MessageId == ComNavBinaryGloEphemPacket.ComNavMessageId)
                .Cast<ComNavBinaryGloEphemPacket>()
                .Subscribe(AddGloEphemeris);
            // Status becomes Work here whatever the service statuses are. Later service events go
            // through UpdateStatus.
            Status = eServiceStatus.Work;
            CurrentKit.Status = ZalreRix.Interface.eStatus.Work;
        }

        /// <summary>
        /// The kit's SetState does the work; the method returns an already completed true task.
        /// </summary>
        internal Task<bool> SetKitActiveState()
        {
            CurrentKit.SetState(State.Active);
            return Task.FromResult(true);
        }

        internal Task<bool> SetKitReservState()
        {
            CurrentKit.SetState(State.Reserve);
            return Task.FromResult(true);
        }

        /// <summary>
        /// While the state is Off, the receiver handlers store no ephemerides, ranges or positions.
        /// Positions still drive the system switching.
        /// </summary>
        internal Task<bool> KitTurnOff()
        {
            CurrentKit.SetState(State.Off);
            return Task.FromResult(true);
        }

        #endregion

        #region method for control

        #region solutions

        /// <summary>
        /// Passes the database count straight through.
        /// </summary>
        public async Task<long> GetSolutionsCountAsync()
        {
            return await _mongo.GetSolutionsCount();
        }

        /// <summary>
        /// skip is passed unchanged to the database page query. Each record is converted by
        /// CollectionHelper into the interface model in the order the database returns them.
        /// </summary>
        public async Task<List<ZalreRix.Interface.Solution>> GetSolutionsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.Solution>();
            var ls = await _mongo.GetSolutions(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewSolution(l));
            }

            return res;
        }

        public async Task<long> GetSavedSolutionsCountAsync()
        {
            return await _mongo.GetSavedSolutionsCount();
        }

        /// <summary>
        /// Same paging and conversion as above, applied to the saved copies.
        /// </summary>
        public async Task<List<ZalreRix.Interface.Solution>> GetSavedSolutionsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.Solution>();
            var ls = await _mongo.GetSavedSolutions(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewSolution(l));
            }

            return res;
        }

        /// <summary>
        /// Hands the given models to the saved collection in a single call.
        /// </summary>
        public async Task SaveSolutions(IEnumerable<ZalreRix.Interface.Solution> sols)
        {
            await _mongo.AddSavedSolutions(sols);
        }


        /// <summary>
        /// Deletes saved entries matched by the given strings.
        /// </summary>
        public async Task DeleteSavedSolutions(IEnumerable<string> sols)
        {
            await _mongo.DeleteSavedSolutions(sols);
        }

        #endregion

        #region GloEphem

        public async Task<long> GetGloEphemsCountAsync()
        {
            return await _mongo.GetGloEphemsCount();
        }

        /// <summary>
        /// Pages GLONASS ephemerides with the same skip and conversion pattern as solutions.
        /// </summary>
        public async Task<List<ZalreRix.Interface.GloEphem>> GetGloEphemsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.GloEphem>();
            var ls = await _mongo.GetGloEphems(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewGloEphem(l));
            }

            return res;
        }

        public async Task<long> GetSavedGloEphemsCountAsync()
        {
            return await _mongo.GetSavedGloEphemsCount();
        }

        public async Task<List<ZalreRix.Interface.GloEphem>> GetSavedGloEphemsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.GloEphem>();
            var ls = await _mongo.GetSavedGloEphems(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewGloEphem(l));
            }

            return res;
        }

        public async Task SaveGloEphems(IEnumerable<ZalreRix.Interface.GloEphem> items)
        {
            await _mongo.AddSavedGloEphems(items);
        }


        public async Task DeleteSavedGloEphems(IEnumerable<string> items)
        {
            await _mongo.DeleteSavedGloEphems(items);
        }

        #endregion

        #region GpsEphem

        public async Task<long> GetGpsEphemsCountAsync()
        {
            return await _mongo.GetGpsEphemsCount();
        }

        /// <summary>
        /// Pages GPS ephemerides with the same skip and conversion pattern.
        /// </summary>
        public async Task<List<ZalreRix.Interface.GpsEphem>> GetGpsEphemsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.GpsEphem>();
            var ls = await _mongo.GetGpsEphems(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewGpsEphem(l));
            }

            return res;
        }
        
        public async Task<long> GetSavedGpsEphemsCountAsync()
        {
            return await _mongo.GetSavedGpsEphemsCount();
        }

        public async Task<List<ZalreRix.Interface.GpsEphem>> GetSavedGpsEphemsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.GpsEphem>();
            var ls = await _mongo.GetSavedGpsEphems(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewGpsEphem(l));
            }

            return res;
        }

        public async Task SaveGpsEphems(IEnumerable<ZalreRix.Interface.GpsEphem> items)
        {
            await _mongo.AddSavedGpsEphems(items);
        }
        
        public async Task DeleteSavedGpsEphems(IEnumerable<string> items)
        {
            await _mongo.DeleteSavedGpsEphems(items);
        }

        #endregion

        #region SatelliteDetail

        public async Task<long> GetSatelliteDetailsCountAsync()
        {
            return await _mongo.GetSatelliteDetailsCount();
        }

        /// <summary>
        /// Pages satellite details with the same skip and conversion pattern.
        /// </summary>
        public async Task<List<ZalreRix.Interface.SatelliteDetail>> GetSatelliteDetailsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.SatelliteDetail>();
            var ls = await _mongo.GetSatelliteDetails(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewSatelliteDetail(l));
            }

            return res;
        }

        public async Task<long> GetSavedSatelliteDetailsCountAsync()
        {
            return await _mongo.GetSavedSatelliteDetailsCount();
        }

        public async Task<List<ZalreRix.Interface.SatelliteDetail>> GetSavedSatelliteDetailsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.SatelliteDetail>();
            var ls = await _mongo.GetSavedSatelliteDetails(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewSatelliteDetail(l));
            }

            return res;
        }

        public async Task SaveSatelliteDetails(IEnumerable<ZalreRix.Interface.SatelliteDetail> items)
        {
            await _mongo.AddSavedSatelliteDetails(items);
        }
        
        public async Task DeleteSavedSatelliteDetails(IEnumerable<string> items)
        {
            await _mongo.DeleteSavedSatelliteDetails(items);
        }

        #endregion
        
        #region KitRating

        public async Task<long> GetKitRatingsCountAsync()
        {
            return await _mongo.GetKitRatingsCount();
        }

        /// <summary>
        /// Pages kit rating records, the ones AddKitRating writes.
        /// </summary>
        public async Task<List<ZalreRix.Interface.KitRating>> GetKitRatingsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.KitRating>();
            var ls = await _mongo.GetKitRatings(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewKitRating(l));
            }

            return res;
        }
        
        public async Task<long> GetSavedKitRatingsCountAsync()
        {
            return await _mongo.GetSavedKitRatingsCount();
        }

        public async Task<List<ZalreRix.Interface.KitRating>> GetSavedKitRatingsAsync(int skip = 0)
        {
            var res = new List<ZalreRix.Interface.KitRating>();
            var ls = await _mongo.GetSavedKitRatings(skip);
            foreach (var l in ls)
            {
                res.Add(CollectionHelper.NewKitRating(l));
            }

            return res;
        }
        
        public async Task SaveKitRatings(IEnumerable<ZalreRix.Interface.KitRating> items)
        {
            await _mongo.AddSavedKitRatings(items);
        }
        
        public async Task DeleteSavedKitRatings(IEnumerable<string> items)
        {
            await _mongo.DeleteSavedKitRatings(items);
        }

        #endregion
        
        #endregion

        #region private helpers

        #region receiver

        /// <summary>
        /// The Off check runs for every packet, so a state change takes effect from the next
        /// message.
        /// </summary>
        private void AddGpsEphemeris(ComNavBinaryGpsEphemPacket packet)
        {
            _logger.Trace("New Gps Ephemeris");
            if (Equals(CurrentKit.State, State.Off)) return;
            _mongo.AddGpsEphemeris(packet);
        }

        private void AddGloEphemeris(ComNavBinaryGloEphemPacket packet)
        {
            _logger.Trace("New Glo Ephemeris");
            if (Equals(CurrentKit.State, State.Off)) return;
            _mongo.AddGloEphemeris(packet);
        }

        private void AddPsRangePos(ComNavBinaryPsrPosPacket packet)
        {
            // Later positions return here until ChangeConstellation clears the flag.
            if (_psrPositionReaded) return;
            // The flag is set before the Off check below. While the kit is Off, a position still
            // triggers the system switch and only the storing is skipped.
            _psrPositionReaded = true;
            _logger.Trace("New Ps Range Position: {0} | {1};{2}", packet.SolutionStatus, packet.Longitude,
                packet.Latitude);
            // The solution for the active system is found by its Title matching the constellation
            // enum name, for example "Gpsglonass". If no solution has that title, nothing is
            // updated.
            _currentSolution = _kit.Solutions.FirstOrDefault(a => a.Title == _currentConstellation.ToString());
            if (_currentSolution != null)
            {
                CollectionHelper.UpdateSolution(_currentSolution, packet);
            }
            // The stored record is the matched solution after it was updated from the packet.
            if (!Equals(CurrentKit.State, State.Off))
                _mongo.AddPsRangePos(_currentSolution);
            // Every handled position moves the receiver on to the next satellite system. Only the
            // start of the switch is waited for: the receiver's replies to its commands come
            // through this same handler.
            Task.Factory.StartNew(ChangeConstellation).Wait();
        }

        private void AddSatelliteDetail(ComNavBinaryRangePacket packet)
        {
            _logger.Trace("New Range");
            if (Equals(CurrentKit.State, State.Off)) return;
            _mongo.AddSatelliteDetail(packet);
        }
        #endregion
        
        /// <summary>
        /// Writes one record from current values: both service ratings, the kit's rating and state,
        /// and the remote rating and state. The values are read from _kit and the rating fields.
        /// </summary>
        private void AddKitRating(Kit kit)
        {
            _logger.Trace("New Range");
            _mongo.AddKitRating(_dbRating, _recRating, _kit.Rating.Value, _kit.State.Value, _kit.RemoteRating,
                _kit.RemoteState);
        }

        /// <summary>
        /// Cycles Gpsglonass -&gt; Glonass -&gt; Gps -&gt; Gpsglonass. The current system and the
        /// read flag change only when the receiver accepts the command. If it does not, the system
        /// stays the same and positions stay blocked by the flag.
        /// </summary>
        private async Task ChangeConstellation()
        {
            // Each case awaits the receiver command for the next system before changing any field.
            switch (_currentConstellation)
            {
                case ZalreRix.Interface.eConstellation.Glonass:
                    if (await EnableGps())
                    {
                        _currentConstellation = ZalreRix.Interface.eConstellation.Gps;
                        _psrPositionReaded = false;
                    }

                    break;
                case ZalreRix.Interface.eConstellation.Gps:
                    if (await EnableGpsGlonass())
                    {
                        _currentConstellation = ZalreRix.Interface.eConstellation.Gpsglonass;
                        _psrPositionReaded = false;
                    }

                    break;
                case ZalreRix.Interface.eConstellation.Gpsglonass:
                    if (await EnableGlonass())
                    {
                        _currentConstellation = ZalreRix.Interface.eConstellation.Glonass;
                        _psrPositionReaded = false;
                    }

                    break;
                default:
                    // Any other value throws. The caller waits only for the start of this task, so
                    // the exception stays in the inner task and does not reach AddPsRangePos.
                    throw new ArgumentOutOfRangeException();
            }
        }

        #region backup
        
        /// <summary>
        /// The ticks become DateTime values of unspecified kind, and the database query receives
        /// them as they are.
        /// </summary>
        internal async Task<bool> BackUpSolutions(long startTicks, long endTicks)
        {
            var sd = new DateTime(startTicks);
            var ed = new DateTime(endTicks);
            // The end is moved forward one day and back one second. Example: an end at midnight
            // becomes 23:59:59 of that same day, so the whole day is included. An end at 12:00
            // becomes 11:59:59 of the next day.
            ed = ed.AddDays(1);
            ed = ed.AddSeconds(-1);

            var solutions = await _mongo.GetSolutions(sd, ed);
            var sb = new StringBuilder();
            // The header columns match the fields of each row below, separated by semicolons.
            // Values are formatted by string interpolation under the current culture.
            sb.AppendLine(
                    "Дата/Время;Созвездие;СтатусРешения;РассчШирота;РассчДолгота;Отклонение;Возможно/Запрещено");
            foreach (var solution in solutions)
            {
                sb.AppendLine($"{solution.SolDateTime};{solution.Title};{solution.SolutionStatus};{solution.Latitude};{solution.Longitude};{solution.Delta};{solution.Rating}");
            }
            // The file goes to the process working directory and is named by the local time of the
            // export. Two exports of the same kind in the same second write to the same name, and the
            // second one overwrites the first.
            await File.WriteAllTextAsync("Solutions" + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss") + ".csv",
                sb.ToString(),
                Encoding.UTF8);
            // true is the only return value. A failure in the query or the write surfaces as an
            // exception.
            return true;
        }
        
        internal async Task<bool> BackUpGloEphems(long startTicks, long endTicks)
        {
            var sd = new DateTime(startTicks);
            var ed = new DateTime(endTicks);
            ed = ed.AddDays(1);
            ed = ed.AddSeconds(-1);

            // Same range widening as the solution export, applied to GLONASS ephemerides.
            var ephemerides = await _mongo.GetGloEphems(sd, ed);
            var sb = new StringBuilder();
            // Columns follow the order of the fields in the interpolated row below, with the
            // receive time first.
            sb.AppendLine(
                "Дата/Время;Prn;freqo;satType;Reserved1;eWeek;eTime;tOffset;Nt;Reserved2;issue;health;posX;posY;posZ;velX;velY;velZ;LsAccX;LsAccY;LsAccZ;tau_n;delta_tau_n;gamma;Tk;P;Ft;age;Flags");
            foreach (var ephemeris in ephemerides)
            {
                sb.AppendLine($"{ephemeris.ReceivedTime};{ephemeris.Prn};{ephemeris.freqo};{ephemeris.satType};{ephemeris.Reserved1};{ephemeris.eWeek};{ephemeris.eTime};{ephemeris.tOffset};{ephemeris.Nt};{ephemeris.Reserved2};{ephemeris.issue};{ephemeris.health};{ephemeris.posX};{ephemeris.posY};{ephemeris.posZ};{ephemeris.velX};{ephemeris.velY};{ephemeris.velZ};{ephemeris.LsAccX};{ephemeris.LsAccY};{ephemeris.LsAccZ};{ephemeris.tau_n};{ephemeris.delta_tau_n};{ephemeris.gamma};{ephemeris.Tk};{ephemeris.P};{ephemeris.Ft};{ephemeris.age};{ephemeris.Flags}");
            }
            // Same naming rule as the solution export, with a GloEphem prefix.
            await File.WriteAllTextAsync("GloEphem" + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss") + ".csv",
                sb.ToString(),
                Encoding.UTF8);
            return true;
        }

        internal async Task<bool> BackUpGpsEphems(long startTicks, long endTicks)
        {
            var sd = new DateTime(startTicks);
            var ed = new DateTime(endTicks);
            ed = ed.AddDays(1);
            ed = ed.AddSeconds(-1);

            // GPS ephemerides in the widened range, one CSV row per record.
            var ephemerides = await _mongo.GetGpsEphems(sd, ed);
            var sb = new StringBuilder();
            sb.AppendLine(
                "Дата/Время;wSize;blFlag;bHealth;Prn;bReserved;uMsgID;m_wIdleTime;iodc;accuracy;week;iode;tow;toe;toc;af0;af1;af2;Ms0;deltan;es;roota;omega0;i0;ws;omegaot;itoet;Cuc;Cus;Crc;Crs;Cic;Cis;tgd;tgd2");
            foreach (var ephemeris in ephemerides)
            {
                sb.AppendLine($"{ephemeris.ReceivedTime};{ephemeris.wSize};{ephemeris.blFlag};{ephemeris.bHealth};{ephemeris.Prn};{ephemeris.bReserved};{ephemeris.uMsgID};{ephemeris.m_wIdleTime};{ephemeris.iodc};{ephemeris.accuracy};{ephemeris.week};{ephemeris.iode};{ephemeris.tow};{ephemeris.toe};{ephemeris.toc};{ephemeris.af0};{ephemeris.af1};{ephemeris.af2};{ephemeris.Ms0};{ephemeris.deltan};{ephemeris.es};{ephemeris.roota};{ephemeris.omega0};{ephemeris.i0};{ephemeris.ws};{ephemeris.omegaot};{ephemeris.itoet};{ephemeris.Cuc};{ephemeris.Cus};{ephemeris.Crc};{ephemeris.Crs};{ephemeris.Cic};{ephemeris.Cis};{ephemeris.tgd};{ephemeris.tgd2}");
            }
            // Same naming rule as the solution export, with a GpsEphem prefix.
            await File.WriteAllTextAsync("GpsEphem" + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss") + ".csv",
                sb.ToString(),
                Encoding.UTF8);
            return true;
        }
        
        internal async Task<bool> BackUpSatelliteDetails(long startTicks, long endTicks)
        {
            var sd = new DateTime(startTicks);
            var ed = new DateTime(endTicks);
            ed = ed.AddDays(1);
            ed = ed.AddSeconds(-1);

            // Satellite details in the widened range. Each row starts with the record's UTC time.
            var satellites = await _mongo.GetSatelliteDetails(sd, ed);
            var sb = new StringBuilder();
            sb.AppendLine(
                    "Дата/Время;Слот;Псевдодальность;Доплер;CN0");
            foreach (var satellite in satellites)
            {
                sb.AppendLine($"{satellite.UtcTime};{satellite.PrnSlot};{satellite.PsRange};{satellite.Dopp};{satellite.CN0}");
            }
            // Same naming rule as the solution export, with a SatelliteDetail prefix.
            await File.WriteAllTextAsync("SatelliteDetail" + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss") + ".csv",
                sb.ToString(),
                Encoding.UTF8);
            return true;
        }
        
        internal async Task<bool> BackUpKitRatings(long startTicks, long endTicks)
        {
            var sd = new DateTime(startTicks);
            var ed = new DateTime(endTicks);
            ed = ed.AddDays(1);
            ed = ed.AddSeconds(-1);

            // Kit rating records in the widened range, the same six rating and state values
            // AddKitRating writes, plus the time.
            var ratings = await _mongo.GetKitRatings(sd, ed);
            var sb = new StringBuilder();
            sb.AppendLine(
                    "Дата/Время;СтатусБД;СтатусПриемника;СтатусКомплекта;СостояниеКомплекта;СтатусУдалКомплекта;СостояниеУдалКомплекта");
            foreach (var rating in ratings)
            {
                sb.AppendLine($"{rating.UtcTime};{rating.DbRating};{rating.RecRating};{rating.Rating};{rating.State};{rating.RemoteRating};{rating.RemoteState}");
            }
            // Same naming rule as the solution export, with a KitRating prefix.
            await File.WriteAllTextAsync("KitRating" + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss") + ".csv",
                sb.ToString(),
                Encoding.UTF8);
            return true;
        }

        #endregion
        
        #region command

        /// <summary>
        /// Each command forwards to the receiver. A true result means the receiver accepted the
        /// switch, which ChangeConstellation needs before it changes the system and clears the
        /// flag.
        /// </summary>
        private async Task<bool> EnableGps()
        {
            return await _receiver.EnableGps();
        }

        private async Task<bool> EnableGlonass()
        {
            return await _receiver.EnableGlonass();
        }

        private async Task<bool> EnableGpsGlonass()
        {
            return await _receiver.EnableGpsGlonass();
        }

        #endregion

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the status subject first, then the database and receiver services, then the
        /// token source.
        /// </summary>
        public void Dispose()
        {
            _onStatusChange.Dispose();

            _mongo?.Dispose();
            _receiver?.Dispose();
            _cancel.Dispose();
        }

        #endregion
    }
}
