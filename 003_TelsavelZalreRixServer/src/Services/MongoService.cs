/*
 * Stores GNSS receiver data in MongoDB: pseudo-range position solutions, GPS and GLONASS
 * ephemerides, per-satellite range measurements and kit ratings, each kept in a live collection
 * and in a separate saved collection of the same document type. The constructor only binds
 * collection handles, and Init then pings the server, creates any missing collections and gives
 * each live collection an expiry index on ReceivedTime, reporting Work or Alarm through Status and
 * the OnStatusChange stream. Receiver packets and solutions are copied into Mongo documents by
 * fire-and-forget pool tasks that switch Status to Alarm when a write fails. Kit ratings and the
 * saved collections are written and emptied by awaited methods that only log their errors. Readers
 * can count any collection, page it 100 documents at a time by skip, or pull a whole-day window of
 * live data by ReceivedTime.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using NLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;
// ReSharper disable StringLiteralTypo
// ReSharper disable IdentifierTypo

namespace Telsavel.ZalreRixServer.Services
{
    /// <summary>
    /// Mongo data storage service
    /// </summary>
    class MongoService: IDisposable
    {
        /// <summary>
        /// Passed to each StartNew, to the creation and index calls in Init and to every
        /// DeleteOneAsync, so the single Cancel in Dispose reaches all of them.
        /// </summary>
        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Receives each new Status value and hands it to OnStatusChange subscribers on whatever
        /// thread changed Status, which for a failed packet insert is a thread-pool thread.
        /// </summary>
        private readonly Subject<eServiceStatus> _onStatusChange = new Subject<eServiceStatus>();
        /// <summary>
        /// One database handle shared by all ten collection handles taken in the constructor; Init
        /// also uses it for the ping, the name listing and collection creation.
        /// </summary>
        private readonly IMongoDatabase _db;
        /// <summary>
        /// Backing field for Status. It is written only through the Status setter, so every change
        /// is also published.
        /// </summary>
        private eServiceStatus _status;
        
        //коллекции со множествами с исходниками
        private const string _psrPositionsCollectionName = "GnssPsrPositions";
        /// <summary>
        /// Live collections such as this one get an expiry index in Init, so the server removes
        /// their old documents over time.
        /// </summary>
        IMongoCollection<MongoPsrPosition> _psrPositions;

        /// <summary>
        /// Saved collections hold copies written by the AddSaved methods. They get no expiry index,
        /// so their documents stay until a DeleteSaved method removes them by id.
        /// </summary>
        private const string _psrSavedPositionsCollectionName = "GnssSavedPsrPositions";
        IMongoCollection<MongoPsrPosition> _psrSavedPositions;

        private const string _gpsEphemerisCollectionName = "GnssGpsEphemeris";
        IMongoCollection<MongoGpsEphemeris> _gpsEphemeris;

        private const string _savedGpsEphemerisCollectionName = "GnssSavedGpsEphemeris";
        IMongoCollection<MongoGpsEphemeris> _savedGpsEphemeris;

        private const string _gloEphemerisCollectionName = "GnssGloEphemeris";
        IMongoCollection<MongoGloEphemeris> _gloEphemeris;

        private const string _savedGloEphemerisCollectionName = "GnssSavedGloEphemeris";
        IMongoCollection<MongoGloEphemeris> _savedGloEphemeris;

        private const string _satelliteDetailsCollectionName = "GnssSatelliteDetails";
        IMongoCollection<MongoSatelliteDetail> _satelliteDetails;

        private const string _savedSatelliteDetailsCollectionName = "GnssSavedSatelliteDetails";
        IMongoCollection<MongoSatelliteDetail> _savedSatelliteDetails;

        private const string _kitRatingsCollectionName = "GnssKitRatings";
        IMongoCollection<MongoKitRating> _kitRatings;

        private const string _savedKitRatingsCollectionName = "GnssSavedKitRatings";
        IMongoCollection<MongoKitRating> _savedKitRatings;


        /// <summary>
        /// Constructor on MongoService class
        /// </summary>
        public MongoService()
        {
            // Only handles are bound here and nothing is created in the database yet; the
            // reachability check and collection creation happen in Init.
            var client = new MongoClient(ZalreRixConfig.DbConString);
            _db = client.GetDatabase(ZalreRixConfig.DbName);

            // Each live and saved pair uses the same document type, so the paged getters of both
            // return the same list type and a saved copy has the same shape as a live record.
            _psrPositions = _db.GetCollection<MongoPsrPosition>(_psrPositionsCollectionName);
            _psrSavedPositions = _db.GetCollection<MongoPsrPosition>(_psrSavedPositionsCollectionName);

            _gpsEphemeris = _db.GetCollection<MongoGpsEphemeris>(_gpsEphemerisCollectionName);
            _savedGpsEphemeris = _db.GetCollection<MongoGpsEphemeris>(_savedGpsEphemerisCollectionName);

            _gloEphemeris = _db.GetCollection<MongoGloEphemeris>(_gloEphemerisCollectionName);
            _savedGloEphemeris = _db.GetCollection<MongoGloEphemeris>(_savedGloEphemerisCollectionName);

            _satelliteDetails = _db.GetCollection<MongoSatelliteDetail>(_satelliteDetailsCollectionName);
            _savedSatelliteDetails = _db.GetCollection<MongoSatelliteDetail>(_savedSatelliteDetailsCollectionName);

            _kitRatings = _db.GetCollection<MongoKitRating>(_kitRatingsCollectionName);
            _savedKitRatings = _db.GetCollection<MongoKitRating>(_savedKitRatingsCollectionName);

            // No subscriber can exist while the constructor runs, so this push reaches nobody, and
            // Subject does not replay it later; a push happens only if NotInit differs from the
            // field's default value. Later subscribers must read Status to learn the current
            // value.
            Status = eServiceStatus.NotInit;
        }

        /// <summary>
        /// Method for initialization MongoService class
        /// </summary>
        /// <returns></returns>
        public async Task Init()
        {
            // Init must run before the first insert: MongoDB creates a missing collection on its
            // first insert, and a later Init would then find that collection by name and add no
            // expiry index to it.
            try
            {
                _logger.Info("Mongo Try Init");
                
                // The ping is started as a task and bounded by Wait below instead of being
                // awaited, so an unreachable server holds Init for at most one second.
                var server = _db.RunCommandAsync((Command<BsonDocument>)"{ping:1}");
                // Wait returns false if the ping is still pending after 1000 ms, and it throws if
                // the ping failed within that time; a throw lands in the catch, which also sets
                // Alarm and logs the message.
                if (!server.Wait(1000))
                {
                    // On a timeout no collection is checked and nothing retries, so a later Init
                    // call is the only way to reach Work.
                    Status = eServiceStatus.Alarm;
                    return;
                }

                // Each collection is checked by name, and only a missing one is created. Because
                // of that, the expiry index is only ever built when its collection is first
                // created. Changing ZalreRixConfig.DbLifeTimeInDays later does not change the expiry
                // of a collection that already exists.
                if (_db.ListCollectionNames().ToList().All(a => a != _psrPositionsCollectionName))
                {
                    await _db.CreateCollectionAsync(_psrPositionsCollectionName, cancellationToken: _cancel.Token);
                    // ExpireAfter makes this a MongoDB TTL index on ReceivedTime. With
                    // DbLifeTimeInDays set to 30, a document whose ReceivedTime is 31 days old
                    // becomes eligible for removal by the server, while one that is 29 days old
                    // stays.
                    await _psrPositions.Indexes.CreateOneAsync(
                        new CreateIndexModel<MongoPsrPosition>(
                            Builders<MongoPsrPosition>.IndexKeys.Ascending(_ => _.ReceivedTime),
                            new CreateIndexOptions
                            {
                                Name = "expireAfterDaysIndex",
                                ExpireAfter = TimeSpan.FromDays(ZalreRixConfig.DbLifeTimeInDays)
                            }), null, _cancel.Token);
                }

                // The name list is fetched again before every check. Each fetch is a synchronous
                // call to the server made inside this async method.
                if (_db.ListCollectionNames().ToList().All(a => a != _psrSavedPositionsCollectionName))
                {
                    await _db.CreateCollectionAsync(_psrSavedPositionsCollectionName, cancellationToken: _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _gpsEphemerisCollectionName))
                {
                    await _db.CreateCollectionAsync(_gpsEphemerisCollectionName, cancellationToken: _cancel.Token);
                    // Here ReceivedTime is the UTC storing time set by AddGpsEphemeris, so expiry
                    // counts from when the packet was written, not from any time inside the
                    // ephemeris.
                    await _gpsEphemeris.Indexes.CreateOneAsync(
                        new CreateIndexModel<MongoGpsEphemeris>(
                            Builders<MongoGpsEphemeris>.IndexKeys.Ascending(_ => _.ReceivedTime),
                            new CreateIndexOptions
                            {
                                Name = "expireAfterDaysIndex",
                                ExpireAfter = TimeSpan.FromDays(ZalreRixConfig.DbLifeTimeInDays)
                            }), null, _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _savedGpsEphemerisCollectionName))
                {
                    await _db.CreateCollectionAsync(_savedGpsEphemerisCollectionName, cancellationToken: _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _gloEphemerisCollectionName))
                {
                    await _db.CreateCollectionAsync(_gloEphemerisCollectionName, cancellationToken: _cancel.Token);
                    // As for GPS, expiry counts from the UTC storing time that AddGloEphemeris
                    // writes.
                    await _gloEphemeris.Indexes.CreateOneAsync(
                        new CreateIndexModel<MongoGloEphemeris>(
                            Builders<MongoGloEphemeris>.IndexKeys.Ascending(_ => _.ReceivedTime),
                            new CreateIndexOptions
                            {
                                Name = "expireAfterDaysIndex",
                                ExpireAfter = TimeSpan.FromDays(ZalreRixConfig.DbLifeTimeInDays)
                            }), null, _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _savedGloEphemerisCollectionName))
                {
                    await _db.CreateCollectionAsync(_savedGloEphemerisCollectionName, cancellationToken: _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _satelliteDetailsCollectionName))
                {
                    await _db.CreateCollectionAsync(_satelliteDetailsCollectionName, cancellationToken: _cancel.Token);
                    // Satellite-detail documents expire by the ReceivedTime that
                    // AddSatelliteDetail gives each per-satellite document. Their saved twin below
                    // has no such index.
                    await _satelliteDetails.Indexes.CreateOneAsync(
                        new CreateIndexModel<MongoSatelliteDetail>(
                            Builders<MongoSatelliteDetail>.IndexKeys.Ascending(_ => _.ReceivedTime),
                            new CreateIndexOptions
                            {
                                Name = "expireAfterDaysIndex",
                                ExpireAfter = TimeSpan.FromDays(ZalreRixConfig.DbLifeTimeInDays)
                            }), null, _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _savedSatelliteDetailsCollectionName))
                {
                    await _db.CreateCollectionAsync(_savedSatelliteDetailsCollectionName, cancellationToken: _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _kitRatingsCollectionName))
                {
                    await _db.CreateCollectionAsync(_kitRatingsCollectionName, cancellationToken: _cancel.Token);
                    // Kit ratings expire by the ReceivedTime that AddKitRating writes from
                    // DateTime.Now.
                    await _kitRatings.Indexes.CreateOneAsync(
                        new CreateIndexModel<MongoKitRating>(
                            Builders<MongoKitRating>.IndexKeys.Ascending(_ => _.ReceivedTime),
                            new CreateIndexOptions
                            {
                                Name = "expireAfterDaysIndex",
                                ExpireAfter = TimeSpan.FromDays(ZalreRixConfig.DbLifeTimeInDays)
                            }), null, _cancel.Token);
                }

                if (_db.ListCollectionNames().ToList().All(a => a != _savedKitRatingsCollectionName))
                {
                    await _db.CreateCollectionAsync(_savedKitRatingsCollectionName, cancellationToken: _cancel.Token);
                }

                // Work is set only after every check and creation above has finished without
                // throwing. An exception skips this line and sets Alarm below.
                Status = eServiceStatus.Work;
            }
            catch (Exception ex)
            {
                // Any exception from the ping, a listing, a creation or an index call ends here.
                // Collections created before the failure remain, and Status never reaches Work in
                // this call.
                Status = eServiceStatus.Alarm;
                // Only ex.Message is written to the log.
                _logger.Error($"Mongo Init error: {ex.Message}");
            }
        }

        /// <summary>
        /// Enum describes status of MongoDB
        /// </summary>
        public eServiceStatus Status
        {
            get => _status;
            // Private, so only this class changes the status; outside code watches it through
            // OnStatusChange or reads it here.
            private set
            {
                // Equals compares the enum values, so only a real change goes out: ten failed
                // inserts in a row push Alarm once, not ten times.
                if (Equals(_status, value))
                {
                    return;
                }

                _status = value;
                // Published after the field is written, so a subscriber that reads Status inside
                // its handler sees the new value.
                _onStatusChange.OnNext(_status);
            }
        }

        /// <summary>
        /// Observable on StatusChange enum
        /// </summary>
        public IObservable<eServiceStatus> OnStatusChange => _onStatusChange;

        #region Solutions

        /// <summary>
        /// Method add PsRange to PseudoRange collection 
        /// </summary>
        public void AddPsRangePos(Solution solution)
        {
            // StartNew returns at once and its task is not handed back, so the caller cannot await
            // the write or see its error. Several calls may run at the same time, so documents are
            // not bound to be stored in call order.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    _logger.Trace("ZalreRix Mongo add pseudo-range");
                    // ReceivedTime is parsed from the solution's string with the invariant
                    // culture. A string that does not parse throws FormatException before the
                    // insert, and the catch turns that into Alarm. Rating is stored as its enum
                    // name through ToString.
                    var psrPosition = new MongoPsrPosition
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.Parse(solution.ReceivedTime, CultureInfo.InvariantCulture),
                        Title = solution.Title,
                        SolutionStatus = solution.SolutionStatus,
                        Longitude = solution.Longitude,
                        Latitude = solution.Latitude,
                        LongitudeSt = solution.LongitudeSt,
                        LatitudeSt = solution.LatitudeSt,
                        Delta = solution.Delta,
                        SolDateTime = solution.SolDateTime,
                        TracketSats = solution.TracketSats,
                        SolutionSats = solution.SolutionSats,
                        SolutionAgeSec = solution.SolutionAgeSec,
                        Rating = solution.Rating.ToString()
                    };
                    // The insert is waited for, so a failed write reaches the catch below.
                    _psrPositions.InsertOneAsync(psrPosition).Wait();
                }
                catch
                {
                    // One failed write switches the whole service to Alarm. Nothing in this class
                    // sets Work again except a later successful Init.
                    Status = eServiceStatus.Alarm;
                    _logger.Error("ZalreRix Mongo add pseudo-range error");
                }
            }, _cancel.Token);
        }

        /// <summary>
        /// Mehtod get solution counts
        /// </summary>
        public async Task<long> GetSolutionsCount()
        {
            // An empty BsonDocument filter matches every document, so this counts the whole
            // collection. Paired with GetSolutions(skip) it gives the page count: 250 documents
            // give pages at skip 0, 100 and 200.
            return await _psrPositions.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get solution from skip number
        /// </summary>
        public async Task<List<MongoPsrPosition>> GetSolutions(int skip = 0)
        {
            // Returns at most 100 documents after skipping skip of them, in the order the server
            // returns them with no sort. Inserts or expired documents between two calls shift the
            // content of later pages.
            return await _psrPositions.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get the number of saved psevdo-range solution
        /// </summary>
        public async Task<long> GetSavedSolutionsCount()
        {
            // Counts the saved collection, which changes only through AddSavedSolutions and
            // DeleteSavedSolutions.
            return await _psrSavedPositions.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get saved psevdo-range solution
        /// </summary>
        public async Task<List<MongoPsrPosition>> GetSavedSolutions(int skip = 0)
        {
            // The same 100-document page as GetSolutions(skip), read from the saved collection.
            return await _psrSavedPositions.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get psevdo-range pos from start to end dates
        /// </summary>
        /// <param name="start">Start DateTime</param>
        /// <param name="end">End DateTime</param>
        public async Task<List<MongoPsrPosition>> GetSolutions(DateTime start, DateTime end)
        {
            var f = Builders<MongoPsrPosition>.Filter;
            // Both bounds are cut to midnight of their day, and the end day is included whole. For
            // start at 15:00 on day D and end at 09:00 on day E, the result holds records from
            // 00:00 of D up to, but not including, 00:00 of the day after E.
            var filter = f.Gte(_ => _.ReceivedTime, start.Date) & f.Lt(_ => _.ReceivedTime, end.Date.AddDays(1));
            // Unlike the paged overload, every matching document comes back in one list. If
            // start's day is after end's day, the window is empty: start on day 10 and end on day
            // 9 give a range from 00:00 of day 10 up to 00:00 of day 10.
            return await _psrPositions.Find(filter).ToListAsync();
        }

        /// <summary>
        /// Method save solutions to Mongo from MongoPsRPosition
        /// </summary>
        public async Task AddSavedSolutions(IEnumerable<Solution> sols)
        {
            // Errors are only logged and Status is left alone. The returned task completes
            // normally either way, so a caller sees no difference between a failed save and a
            // successful one.
            try
            {
                _logger.Trace("ZalreRix Mongo save solution information");
                var sSols = new List<MongoPsrPosition>();
                // All documents are built before any write, so one solution whose ReceivedTime
                // does not parse aborts the loop and nothing from the batch is stored.
                foreach (var sol in sols)
                {
                    // Each copy gets a newly generated id unrelated to the live document's id, so
                    // saving the same solution twice yields two saved documents.
                    sSols.Add(new MongoPsrPosition
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.Parse(sol.ReceivedTime, CultureInfo.InvariantCulture),
                        Title = sol.Title,
                        SolutionStatus = sol.SolutionStatus,
                        Longitude = sol.Longitude,
                        Latitude = sol.Latitude,
                        LongitudeSt = sol.LongitudeSt,
                        LatitudeSt = sol.LatitudeSt,
                        Delta = sol.Delta,
                        SolDateTime = sol.SolDateTime,
                        TracketSats = sol.TracketSats,
                        SolutionSats = sol.SolutionSats,
                        SolutionAgeSec = sol.SolutionAgeSec,
                        Rating = sol.Rating.ToString()
                    });
                }
                // InsertManyAsync sends the list as one bulk insert. Under the driver's default
                // ordered mode, it stops at the first failed document and leaves the earlier ones
                // stored.
                await _psrSavedPositions.InsertManyAsync(sSols);
            }
            catch
            {
                _logger.Error("ZalreRix Mongo save solution information error");
            }
        }

        /// <summary>
        /// Method delete row from _psrSavedPositions
        /// </summary>
        public async Task DeleteSavedSolutions(IEnumerable<string> sols)
        {
            // As with AddSavedSolutions, a failure is only logged and the task still completes
            // normally.
            try
            {
                _logger.Trace("ZalreRix Mongo delete saved solution information");
                foreach (var sol in sols)
                {                    
                    // Ids are deleted one at a time in input order. An id that matches no document
                    // deletes nothing, and the loop goes on. A string that is not a 24-digit hex
                    // ObjectId makes the constructor throw, which ends the loop: earlier ids stay
                    // deleted and later ones are left.
                    await _psrSavedPositions.DeleteOneAsync(_ => _.Id == new ObjectId(sol), _cancel.Token);
                }
            }
            catch
            {
                _logger.Error("ZalreRix Mongo delete saved solution information error");
            }
        }

        #endregion

        #region Ephemeris

        /// <summary>
        /// Method add GNSS glonass ephemeris
        /// </summary>
        /// <param name="packet"></param>
        public void AddGloEphemeris(ComNavBinaryGloEphemPacket packet)
        {
            // This follows the same fire-and-forget pattern as AddPsRangePos. The packet's fields
            // are read on the pool thread after this method has returned, so the stored values are
            // the ones the packet holds at that moment.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    _logger.Trace("ZalreRix Mongo add glonass ephemeris");
                    // ReceivedTime is the UTC time at which the pool task builds the document, not
                    // a time taken from the packet. The expiry index and GetGloEphems(start, end)
                    // both work on this value.
                    var ephemeris = new MongoGloEphemeris
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.UtcNow,
                        Prn = packet.Prn,
                        freqo = packet.freqo,
                        satType = packet.satType,
                        Reserved1 = packet.Reserved1,
                        eWeek = packet.eWeek,
                        eTime = packet.eTime,
                        tOffset = packet.tOffset,
                        Nt = packet.Nt,
                        Reserved2 = packet.Reserved2,
                        issue = packet.issue,
                        health = packet.health,
                        posX = packet.posX,
                        posY = packet.posY,
                        posZ = packet.posZ,
                        velX = packet.velX,
                        velY = packet.velY,
                        velZ = packet.velZ,
                        LsAccX = packet.LsAccX,
                        LsAccY = packet.LsAccY,
                        LsAccZ = packet.LsAccZ,
                        tau_n = packet.tau_n,
                        delta_tau_n = packet.delta_tau_n,
                        gamma = packet.gamma,
                        Tk = packet.Tk,
                        P = packet.P,
                        Ft = packet.Ft,
                        age = packet.age,
                        Flags = packet.Flags
                    };
                    _gloEphemeris.InsertOneAsync(ephemeris).Wait();
                }
                catch
                {
                    Status = eServiceStatus.Alarm;
                    _logger.Error("ZalreRix Mongo add glonass ephemeris error");
                }
            }, _cancel.Token);
        }

        /// <summary>
        /// Method add GNSS gps ephemeris
        /// </summary>
        public void AddGpsEphemeris(ComNavBinaryGpsEphemPacket packet)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    _logger.Trace("ZalreRix Mongo add gps ephemeris");
                    // ReceivedTime is again the UTC storing time. The packet's own time fields,
                    // such as week, tow, toe and toc, are copied unchanged.
                    var ephemeris = new MongoGpsEphemeris
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.UtcNow,
                        wSize = packet.wSize,
                        blFlag = packet.blFlag,
                        bHealth = packet.bHealth,
                        Prn = packet.Prn,
                        bReserved = packet.bReserved,
                        uMsgID = packet.uMsgID,
                        m_wIdleTime = packet.m_wIdleTime,
                        iodc = packet.iodc,
                        accuracy = packet.accuracy,
                        week = packet.week,
                        iode = packet.iode,
                        tow = packet.tow,
                        toe = packet.toe,
                        toc = packet.toc,
                        af0 = packet.af0,
                        af1 = packet.af1,
                        af2 = packet.af2,
                        Ms0 = packet.Ms0,
                        deltan = packet.deltan,
                        es = packet.es,
                        roota = packet.roota,
                        omega0 = packet.omega0,
                        i0 = packet.i0,
                        ws = packet.ws,
                        omegaot = packet.omegaot,
                        itoet = packet.itoet,
                        Cuc = packet.Cuc,
                        Cus = packet.Cus,
                        Crc = packet.Crc,
                        Crs = packet.Crs,
                        Cic = packet.Cic,
                        Cis = packet.Cis,
                        tgd = packet.tgd,
                        tgd2 = packet.tgd2
                    };

                    _gpsEphemeris.InsertOneAsync(ephemeris).Wait();
                }
                catch
                {
                    Status = eServiceStatus.Alarm;
                    _logger.Error("ZalreRix Mongo add gps ephemeris error");
                }
            }, _cancel.Token);
        }

        #endregion

        #region Satellites

        /// <summary>
        /// Method add MongoSatelliteDetail
        /// </summary>
        public void AddSatelliteDetail(ComNavBinaryRangePacket packet)
        {
            // One range packet becomes one document per satellite entry. Every document carries
            // the packet's UtcTime and GpsTime, and each takes its own DateTime.UtcNow, so
            // documents from one packet can differ by the time it takes to build the list.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    _logger.Trace("ZalreRix Mongo add range information");
                    var sats = new List<MongoSatelliteDetail>();
                    // The satellite list is enumerated on the pool thread. If it is null, the
                    // foreach throws and the catch sets Alarm.
                    foreach (var sat in packet.Satelittes)
                    {
                        sats.Add(new MongoSatelliteDetail
                        {
                            Id = ObjectId.GenerateNewId(),
                            ReceivedTime = DateTime.UtcNow,
                            UtcTime = packet.UtcTime,
                            GpsTime = packet.GpsTime,
                            PrnSlot = sat.PrnSlot,
                            GloFreq = sat.GloFreq,
                            PsRange = sat.PsRange,
                            PsRangeStd = sat.PsRangeStd,
                            Adr = sat.Adr,
                            AdrStd = sat.AdrStd,
                            Dopp = sat.Dopp,
                            CN0 = sat.CN0,
                            Locktime = sat.Locktime,
                            TrackingStatus = sat.TrackingStatus
                        });
                    }
                    // The insert is waited for, so a failed write reaches the catch below. A packet
                    // with no satellites has nothing to store.
                    if (sats.Count > 0) _satelliteDetails.InsertManyAsync(sats).Wait();
                }
                catch
                {
                    Status = eServiceStatus.Alarm;
                    _logger.Error("ZalreRix Mongo add range information error");
                }
            }, _cancel.Token);
        }

        #endregion

        #region Satellite Details

        /// <summary>
        /// Method get satellitedetails count
        /// </summary>
        public async Task<long> GetSatelliteDetailsCount()
        {
            // Counts every live per-satellite document. Because each range packet adds one
            // document per satellite, this count grows by the number of satellites per packet, not
            // by one per packet.
            return await _satelliteDetails.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get satellitedetails from skip number
        /// </summary>
        public async Task<List<MongoSatelliteDetail>> GetSatelliteDetails(int skip = 0)
        {
            // A page of up to 100 per-satellite documents. The satellites of one packet can be
            // split across two pages.
            return await _satelliteDetails.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        #endregion

        #region Saved Satellite Details

        /// <summary>
        /// Method get saved satellitedetails count
        /// </summary>
        public async Task<long> GetSavedSatelliteDetailsCount()
        {
            // Counts the saved twin, which only AddSavedSatelliteDetails and
            // DeleteSavedSatelliteDetails change.
            return await _savedSatelliteDetails.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get saved satellitedetails
        /// </summary>
        public async Task<List<MongoSatelliteDetail>> GetSavedSatelliteDetails(int skip = 0)
        {
            return await _savedSatelliteDetails.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get MongoSatellitedetails
        /// </summary>
        /// <param name="start">Start DateTime</param>
        /// <param name="end">End DateTime</param>
        public async Task<List<MongoSatelliteDetail>> GetSatelliteDetails(DateTime start, DateTime end)
        {
            var f = Builders<MongoSatelliteDetail>.Filter;
            // The same whole-day window as GetSolutions(start, end).
            var filter = f.Gte(_ => _.ReceivedTime, start.Date) & f.Lt(_ => _.ReceivedTime, end.Date.AddDays(1));
            // Returns every per-satellite document whose storing time falls in the window, with no
            // cap on how many.
            return await _satelliteDetails.Find(filter).ToListAsync();
        }

        /// <summary>
        /// Method to save Satellite from MongoSatelliteDetail
        /// </summary>
        public async Task AddSavedSatelliteDetails(IEnumerable<SatelliteDetail> sats)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo save SatelliteDetail information");
                var sSats = new List<MongoSatelliteDetail>();
                // Three time strings per item are parsed with the invariant culture. A failure in
                // any of them, for any item, throws before InsertManyAsync runs, so the whole
                // batch is dropped and the error is only logged.
                foreach (var sat in sats)
                {
                    // Unlike AddSatelliteDetail, ReceivedTime, UtcTime and GpsTime all come from
                    // the input, so a saved copy keeps the times of the record it was made from
                    // rather than the time of saving.
                    sSats.Add(new MongoSatelliteDetail
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.Parse(sat.ReceivedTime, CultureInfo.InvariantCulture),
                        UtcTime = DateTime.Parse(sat.UtcTime, CultureInfo.InvariantCulture),
                        GpsTime = DateTime.Parse(sat.GpsTime, CultureInfo.InvariantCulture),
                        PrnSlot = sat.PrnSlot,
                        GloFreq = sat.GloFreq,
                        PsRange = sat.PsRange,
                        PsRangeStd = sat.PsRangeStd,
                        Adr = sat.Adr,
                        AdrStd = sat.AdrStd,
                        Dopp = sat.Dopp,
                        CN0 = sat.CN0,
                        Locktime = sat.Locktime,
                        TrackingStatus = sat.TrackingStatus
                    });
                }
                await _savedSatelliteDetails.InsertManyAsync(sSats);
            }
            catch
            {
                _logger.Error("ZalreRix Mongo save SatelliteDetail information error");
            }
        }

        /// <summary>
        /// Method delete row from _savedSatelliteDetails
        /// </summary>
        public async Task DeleteSavedSatelliteDetails(IEnumerable<string> items)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo delete saved SatelliteDetail information");
                foreach (var item in items)
                {                    
                    // Same per-id loop as DeleteSavedSolutions: a malformed id stops the remaining
                    // deletes, and an unknown id is passed over quietly.
                    await _savedSatelliteDetails.DeleteOneAsync(_ => _.Id == new ObjectId(item), _cancel.Token);
                }
            }
            catch
            {
                _logger.Error("ZalreRix Mongo delete saved SatelliteDetail information error");
            }
        }        

        #endregion

        #region KitRatings

        /// <summary>
        /// Method add MongoKitRating
        /// </summary>
        public async Task AddKitRating(eRating dbRating, eRating recRating, eRating rating, eState state, eRating remoteRating, eState remoteState)
        {
            // Unlike the packet adds, this insert is awaited by the caller. A failure is only
            // logged and leaves Status unchanged.
            try
            {
                _logger.Trace("ZalreRix Mongo add KitRating information");
                // All six ratings and states are stored as enum names through ToString, so readers
                // get strings back. ReceivedTime is local time and UtcTime is UTC, taken from two
                // separate clock reads.
                await _kitRatings.InsertOneAsync(new MongoKitRating
                {
                    Id = ObjectId.GenerateNewId(),
                    ReceivedTime = DateTime.Now,
                    UtcTime = DateTime.UtcNow,
                    DbRating = dbRating.ToString(),
                    RecRating = recRating.ToString(),
                    Rating = rating.ToString(),
                    State = state.ToString(),
                    RemoteRating = remoteRating.ToString(),
                    RemoteState = remoteState.ToString()
                });
            }
            catch
            {
                _logger.Error("ZalreRix Mongo save KitRating information error");
            }
        }

        /// <summary>
        /// Method get kit ratings count
        /// </summary>
        public async Task<long> GetKitRatingsCount()
        {
            return await _kitRatings.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get kit ratings from skip number
        /// </summary>
        public async Task<List<MongoKitRating>> GetKitRatings(int skip = 0)
        {
            // Pages of 100 in server order, like the other skip-based getters, paired with
            // GetKitRatingsCount for the total.
            return await _kitRatings.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get saved kit ratings count
        /// </summary>
        public async Task<long> GetSavedKitRatingsCount()
        {
            return await _savedKitRatings.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get saved kit ratings
        /// </summary>
        public async Task<List<MongoKitRating>> GetSavedKitRatings(int skip = 0)
        {
            return await _savedKitRatings.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get kit ratings
        /// </summary>
        /// <param name="start">Start DateTime</param>
        /// <param name="end">End DateTime</param>
        public async Task<List<MongoKitRating>> GetKitRatings(DateTime start, DateTime end)
        {
            var f = Builders<MongoKitRating>.Filter;
            // The same whole-day window as the other date queries. It compares against the
            // local-time ReceivedTime that AddKitRating stores.
            var filter = f.Gte(_ => _.ReceivedTime, start.Date) & f.Lt(_ => _.ReceivedTime, end.Date.AddDays(1));
            // Every kit rating in the window is returned at once.
            return await _kitRatings.Find(filter).ToListAsync();
        }

        /// <summary>
        /// Method to save Kit Ratings from MongoKitRating
        /// </summary>
        public async Task AddSavedKitRatings(IEnumerable<KitRating> kits)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo save KitRating information");
                // Both time strings of every item are parsed before the single InsertManyAsync, so
                // one bad string drops the whole batch.
                var sKits = new List<MongoKitRating>();
                foreach (var kit in kits)
                {
                    // The rating and state strings are copied exactly as given. Only the two times
                    // are converted.
                    sKits.Add(new MongoKitRating
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.Parse(kit.ReceivedTime, CultureInfo.InvariantCulture),
                        UtcTime = DateTime.Parse(kit.UtcTime, CultureInfo.InvariantCulture),
                        DbRating = kit.DbRating,
                        RecRating = kit.RecRating,
                        Rating = kit.Rating,
                        State = kit.State,
                        RemoteRating = kit.RemoteRating,
                        RemoteState = kit.RemoteState
                    });
                }
                await _savedKitRatings.InsertManyAsync(sKits);
            }
            catch
            {
                _logger.Error("ZalreRix Mongo save KitRating information error");
            }
        }

        /// <summary>
        /// Method delete row from _savedKitRatings
        /// </summary>
        public async Task DeleteSavedKitRatings(IEnumerable<string> items)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo delete saved KitRating information");
                foreach (var item in items)
                {                    
                    await _savedKitRatings.DeleteOneAsync(_ => _.Id == new ObjectId(item), _cancel.Token);
                }
            }
            catch
            {
                _logger.Error("ZalreRix Mongo delete saved KitRating information error");
            }
        }

        #endregion

        #region GloEphems

        /// <summary>
        /// Method get glonass ephemeris count
        /// </summary>
        public async Task<long> GetGloEphemsCount()
        {
            return await _gloEphemeris.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get glonass ephemeris from skip number
        /// </summary>
        public async Task<List<MongoGloEphemeris>> GetGloEphems(int skip = 0)
        {
            return await _gloEphemeris.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Mehtod get saved glonass ephemeris cout
        /// </summary>
        public async Task<long> GetSavedGloEphemsCount()
        {
            return await _savedGloEphemeris.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get saved glonass ephemeris
        /// </summary>
        public async Task<List<MongoGloEphemeris>> GetSavedGloEphems(int skip = 0)
        {
            return await _savedGloEphemeris.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get GloEphems
        /// </summary>
        /// <param name="start">Start DateTime</param>
        /// <param name="end">End DateTime</param>
        public async Task<List<MongoGloEphemeris>> GetGloEphems(DateTime start, DateTime end)
        {
            var f = Builders<MongoGloEphemeris>.Filter;
            // The window runs from midnight of the start day up to, but not including, midnight
            // after the end day.
            var filter = f.Gte(_ => _.ReceivedTime, start.Date) & f.Lt(_ => _.ReceivedTime, end.Date.AddDays(1));
            // All matches are returned in one list, with no paging.
            return await _gloEphemeris.Find(filter).ToListAsync();
        }

        /// <summary>
        /// Method to save Glo Ephems from MongoGloEphemeris
        /// </summary>
        public async Task AddSavedGloEphems(IEnumerable<GloEphem> glos)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo save GloEphem information");
                var sGlos = new List<MongoGloEphemeris>();
                foreach (var glo in glos)
                {
                    // Input properties in Pascal case, such as Freqo, EWeek and TauN, map onto the
                    // document fields freqo, eWeek and tau_n, which keep the spelling that
                    // AddGloEphemeris copies from the packet. ReceivedTime is the only value
                    // parsed in this loop.
                    sGlos.Add(new MongoGloEphemeris
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.Parse(glo.ReceivedTime, CultureInfo.InvariantCulture),
                        Prn = glo.Prn,
                        freqo = glo.Freqo,
                        satType = glo.SatType,
                        Reserved1 = glo.Reserved1,
                        eWeek = glo.EWeek,
                        eTime = glo.ETime,
                        tOffset = glo.TOffset,
                        Nt = glo.Nt,
                        Reserved2 = glo.Reserved2,
                        issue = glo.Issue,
                        health = glo.Health,
                        posX = glo.PosX,
                        posY = glo.PosY,
                        posZ = glo.PosZ,
                        velX = glo.VelX,
                        velY = glo.VelY,
                        velZ = glo.VelZ,
                        LsAccX = glo.LsAccX,
                        LsAccY = glo.LsAccY,
                        LsAccZ = glo.LsAccZ,
                        tau_n = glo.TauN,
                        delta_tau_n = glo.DeltaTauN,
                        gamma = glo.Gamma,
                        Tk = glo.Tk,
                        P = glo.P,
                        Ft = glo.Ft,
                        age = glo.Age,
                        Flags = glo.Flags
                    });
                }
                await _savedGloEphemeris.InsertManyAsync(sGlos);
            }
            catch
            {
                _logger.Error("ZalreRix Mongo save GloEphem information error");
            }
        }

        /// <summary>
        /// Method delete row from _savedGloEphemeris
        /// </summary>
        public async Task DeleteSavedGloEphems(IEnumerable<string> items)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo delete saved GloEphem information");
                foreach (var item in items)
                {                    
                    // Same per-id rules as the other DeleteSaved methods.
                    await _savedGloEphemeris.DeleteOneAsync(_ => _.Id == new ObjectId(item), _cancel.Token);
                }
            }
            catch
            {
                _logger.Error("ZalreRix Mongo delete saved GloEphem information error");
            }
        }

        /// <summary>
        /// Method get gps ephemeris count
        /// </summary>
        public async Task<long> GetGpsEphemsCount()
        {
            return await _gpsEphemeris.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get gps ephemeris from skip number
        /// </summary>
        public async Task<List<MongoGpsEphemeris>> GetGpsEphems(int skip = 0)
        {
            // Up to 100 GPS ephemeris documents after skip, in server order.
            return await _gpsEphemeris.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get saved gps ephemeris count
        /// </summary>
        public async Task<long> GetSavedGpsEphemsCount()
        {
            return await _savedGpsEphemeris.Find(new BsonDocument()).CountDocumentsAsync();
        }

        /// <summary>
        /// Method get saved gps ephemeris
        /// </summary>
        public async Task<List<MongoGpsEphemeris>> GetSavedGpsEphems(int skip = 0)
        {
            return await _savedGpsEphemeris.Find(new BsonDocument()).Skip(skip).Limit(100).ToListAsync();
        }

        /// <summary>
        /// Method get GpsEphems
        /// </summary>
        /// <param name="start">Start DateTime</param>
        /// <param name="end">End DateTime</param>
        public async Task<List<MongoGpsEphemeris>> GetGpsEphems(DateTime start, DateTime end)
        {
            var f = Builders<MongoGpsEphemeris>.Filter;
            // This uses the same whole-day window as the other date queries.
            var filter = f.Gte(_ => _.ReceivedTime, start.Date) & f.Lt(_ => _.ReceivedTime, end.Date.AddDays(1));
            return await _gpsEphemeris.Find(filter).ToListAsync();
        }

        /// <summary>
        /// Method to save Gps Ephems from MongoGpsEphemeris
        /// </summary>
        public async Task AddSavedGpsEphems(IEnumerable<GpsEphem> gpss)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo save GpsEphem information");
                var sGpss = new List<MongoGpsEphemeris>();
                foreach (var gps in gpss)
                {
                    // Input properties such as MWIdleTime, Deltan and Tgd2 map onto the document
                    // fields m_wIdleTime, deltan and tgd2, which follow the packet's spelling.
                    // ReceivedTime is the only value parsed, so it is the only field whose format
                    // can drop the batch.
                    sGpss.Add(new MongoGpsEphemeris
                    {
                        Id = ObjectId.GenerateNewId(),
                        ReceivedTime = DateTime.Parse(gps.ReceivedTime, CultureInfo.InvariantCulture),
                        wSize = gps.WSize,
                        blFlag = gps.BlFlag,
                        bHealth = gps.BHealth,
                        Prn = gps.Prn,
                        bReserved = gps.BReserved,
                        uMsgID = gps.UMsgID,
                        m_wIdleTime = gps.MWIdleTime,
                        iodc = gps.Iodc,
                        accuracy = gps.Accuracy,
                        week = gps.Week,
                        iode = gps.Iode,
                        tow = gps.Tow,
                        toe = gps.Toe,
                        toc = gps.Toc,
                        af0 = gps.Af0,
                        af1 = gps.Af1,
                        af2 = gps.Af2,
                        Ms0 = gps.Ms0,
                        deltan = gps.Deltan,
                        es = gps.Es,
                        roota = gps.Roota,
                        omega0 = gps.Omega0,
                        i0 = gps.I0,
                        ws = gps.Ws,
                        omegaot = gps.Omegaot,
                        itoet = gps.Itoet,
                        Cuc = gps.Cuc,
                        Cus = gps.Cus,
                        Crc = gps.Crc,
                        Crs = gps.Crs,
                        Cic = gps.Cic,
                        Cis = gps.Cis,
                        tgd = gps.Tgd,
                        tgd2 = gps.Tgd2
                    });
                }
                await _savedGpsEphemeris.InsertManyAsync(sGpss);
            }
            catch
            {
                _logger.Error("ZalreRix Mongo save GpsEphem information error");
            }
        }

        /// <summary>
        /// Method delete row from _savedGpsEphemeris
        /// </summary>
        public async Task DeleteSavedGpsEphems(IEnumerable<string> items)
        {
            try
            {
                _logger.Trace("ZalreRix Mongo delete saved GpsEphem information");
                foreach (var item in items)
                {                    
                    await _savedGpsEphemeris.DeleteOneAsync(_ => _.Id == new ObjectId(item), _cancel.Token);
                }
            }
            catch
            {
                _logger.Error("ZalreRix Mongo delete saved GpsEphem information error");
            }
        }

        #endregion

        /// <summary>
        /// Method dispose CancelationTokenSource
        /// </summary>
        public void Dispose()
        {
            // Cancelling first keeps queued inserts from starting. Pool tasks that have already
            // started keep running, and they may still call Status on a subject that is disposed
            // below.
            _cancel?.Cancel();
            // After Dispose, reading _cancel.Token throws ObjectDisposedException. The pool-based
            // Add methods read it outside any try, so their caller gets the exception, while the
            // DeleteSaved methods read it inside their try and only log it.
            _cancel?.Dispose();
            _onStatusChange?.Dispose();
        }
    }
}
