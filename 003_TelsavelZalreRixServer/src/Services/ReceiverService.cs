/*
 * Drives a GNSS receiver that speaks the ComNav binary protocol: it wires a diagnostic object,
 * parser and connection together, configures the receiver and republishes its parsed messages.
 * Init sends a chain of commands through a ComNavControl over the connection's data stream and
 * sets the status to Work only when every command reports success. Each incoming message resets a
 * tick counter that a one-second timer advances, so the tenth silent tick moves Work to Alarm and
 * a new message moves it back. Messages are forwarded only in Work, and each status change is
 * pushed to OnStatusChange.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.Connection.Diagnostic;
using Telsavel.ZalreRixServer.GnssReceiverConnection;
using Telsavel.ZalreRixServer.Parsers.ComNav;
using Telsavel.ZalreRixServer.Parsers.ComNav.Command;
using ComNavSatelliteSystem = Telsavel.ZalreRixServer.Parsers.ComNav.eComNavSatelliteSystem;

namespace Telsavel.ZalreRixServer.Services
{
    public class ReceiverService : IDisposable
    {
        //Fields
        private ReceiverConnection _connection;
        private Diagnostic _diag;
        private ComNavBinaryParser _parser;
        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private eServiceStatus _status;
        /// <summary>
        /// A plain Subject, so subscribers get only changes raised after they subscribe; read
        /// Status for the current value.
        /// </summary>
        private readonly Subject<eServiceStatus> _onStatusChange = new Subject<eServiceStatus>();

        private readonly Subject<ReceiverMessageBase> _onMessage = new Subject<ReceiverMessageBase>();

        private IDisposable _timer;
        /// <summary>
        /// Timer ticks since the last message: raised in UpdateStatus and reset to zero in
        /// ConnectionMessage.
        /// </summary>
        private int _timerTick;
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        //ctor
        public ReceiverService()
            {
                _diag = new Diagnostic();
                // The parser and connection share one diagnostic object; the parser returned by
                // RegisterDefaultFrames is the only one the connection gets.
                _parser = new ComNavBinaryParser(_diag);
                _connection = new ReceiverConnection($"{ZalreRixConfig.ReceiverHost}:{ZalreRixConfig.ReceiverListenPort}",
                    _diag,
                    new IParser[] { ComNavMessageFactory.RegisterDefaultFrames(_parser) });
                // Subscribed before Init; until status is Work, arriving messages only reset the
                // tick counter.
                _connection.OnMessage.Subscribe(ConnectionMessage);

                // First tick after 10 ms, then every second; ticks are dropped unless status is
                // Work or Alarm, so nothing counts before Init succeeds.
                _timer = Observable.Timer(TimeSpan.FromMilliseconds(10), TimeSpan.FromSeconds(1)).
                    Where((l => _status == eServiceStatus.Work || _status == eServiceStatus.Alarm)).
                    Subscribe(UpdateStatus);

                Status = eServiceStatus.NotInit;
            }

        //Methods
        private void ConnectionMessage(ReceiverMessageBase mess)
            {
                _timerTick = 0;
                // Any message resets the counter, but only Work forwards it; in Alarm the next
                // timer tick restores Work first.
                if (_status == eServiceStatus.Work)
                    {
                        _onMessage.OnNext(mess);
                    }
            }

        private void UpdateStatus(long obj)
            {
                _timerTick++;
                // Example: after a message sets the counter to 0, ticks 1 to 9 keep Work or
                // restore it from Alarm; the tenth silent tick sets Alarm.
                if (_timerTick < 10)
                    {
                        if (_status == eServiceStatus.Alarm)
                            Status = eServiceStatus.Work;
                    }
                else
                    {
                        // Only Work changes to Alarm here, and the timer filter keeps NotInit from
                        // reaching this method.
                        if (_status == eServiceStatus.Work)
                            Status = eServiceStatus.Alarm;
                    }
            }

        public async Task Init()
            {
                try
                    {
                        // The control is disposed when the try block is left, including when a
                        // command throws.
                        using var control = new ComNavControl(_connection.DataStream);
                        _logger.Info("Receiver Try Init");
                        // Each step runs only if the previous one returned true, so the first
                        // failure skips the rest and the status stays unchanged.
                        var flag = await control.UnLogAll();
                        if (flag) flag = await control.UnLogAll();
                        if (flag) flag = await control.UnlockoutAll();
                        // BD2, Galileo and BD3 are locked out, leaving GPS and GLONASS tracked.
                        if (flag) flag = await control.LockoutSystem(ComNavSatelliteSystem.BD2);
                        if (flag) flag = await control.LockoutSystem(ComNavSatelliteSystem.GALILEO);
                        if (flag) flag = await control.LockoutSystem(ComNavSatelliteSystem.BD3);
                        if (flag) flag = await control.UnLockoutSystem(ComNavSatelliteSystem.GPS);
                        if (flag) flag = await control.UnLockoutSystem(ComNavSatelliteSystem.GLONASS);
                        // Position and DOP are logged on time with period 1, ephemerides whenever
                        // they change, and RANGE with period 60.
                        if (flag)
                            flag = await control.LogCommand(eComNavMessage.PSRPOS,
                                format: eComNavFormat.Binary,
                                trigger: eComNavTrigger.ONTIME,
                                period: 1);
                        if(flag)
                            flag = await control.LogCommand(eComNavMessage.PSRDOP,
                            format: eComNavFormat.Binary,
                            trigger: eComNavTrigger.ONTIME,
                            period: 1);
                        if (flag)
                            flag = await control.LogCommand(eComNavMessage.GPSEPHEM,
                           format: eComNavFormat.Binary,
                           trigger: eComNavTrigger.ONCHANGED);
                        if (flag)
                            flag = await control.LogCommand(eComNavMessage.GLOEPHEMERIS,
                          format: eComNavFormat.Binary,
                          trigger: eComNavTrigger.ONCHANGED);
                        if (flag)
                            flag = await control.LogCommand(eComNavMessage.RANGE,
                         format: eComNavFormat.Binary,
                         trigger: eComNavTrigger.ONTIME,
                         period: 60);
                        // The configuration is saved only after every prior command succeeded.
                        if (flag)
                            flag = await control.SaveConfig();

                        if (flag)
                            Status = eServiceStatus.Work;

                    }
                catch (Exception e)
                    {
                        // The exception is logged and not rethrown, so the returned task completes
                        // normally and the status stays where it was.
                        _logger.Error("ZalreRix Receiver Init error:  " + e.Message);
                    }


            }

        //props
        public eServiceStatus Status
            {
                get => _status;
                set
                    {
                        // Assigning the current value publishes nothing, so subscribers see only
                        // real transitions.
                        if (Equals(_status, value)) return;
                        _status = value;

                        _onStatusChange.OnNext(_status);
                    }
            }
        public IObservable<eServiceStatus> OnStatusChange => _onStatusChange;
        public IObservable<ReceiverMessageBase> OnMessage => _onMessage;

        /// <summary>
        /// Locks out GLONASS, then unlocks GPS; returns false on the first failed command or any
        /// exception. Unlike Init it saves no configuration and leaves Status untouched.
        /// </summary>
        public async Task<bool> EnableGps()
            {
                var  control = new ComNavControl(_connection.DataStream);
                try
                    {
                        _logger.Trace("ZalreRix Receiver enable gps");
                        var flag = await control.LockoutSystem(ComNavSatelliteSystem.GLONASS);
                        if (!flag) return false;
                        flag = await control.UnLockoutSystem(ComNavSatelliteSystem.GPS);
                        if (!flag) return false;
                        return true;
                    }
                catch
                    {
                        _logger.Error("ZalreRix Receiver enable gps error");
                        return false;
                    }
                finally
                    {
                       control.Dispose();
                    }
            }
        /// <summary>
        /// Mirror of EnableGps: locks out GPS, then unlocks GLONASS.
        /// </summary>
        public async Task<bool> EnableGlonass()
            {
                var control = new ComNavControl(_connection.DataStream);
                try
                    {
                     _logger.Trace("ZalreRix Receiver enable glonass");
                     var flag = await control.LockoutSystem(ComNavSatelliteSystem.GPS);
                     if (!flag) return false;
                     flag = await control.UnLockoutSystem(ComNavSatelliteSystem.GLONASS);
                     if (!flag) return false;
                     return true;
                    }
                catch
                    {
                     _logger.Error("ZalreRix Receiver enable glonass error");
                     return false;
                    }
                finally
                    {
                        control.Dispose();
                    }

            }

        /// <summary>
        /// Unlocks GLONASS and GPS without locking out anything, so it undoes either single-system
        /// mode.
        /// </summary>
        public async Task<bool> EnableGpsGlonass()
            {
                var control = new ComNavControl(_connection.DataStream);
                try
                    {
                        _logger.Trace("ZalreRix Receiver enable glonass and gps");
                        var flag = await control.UnLockoutSystem(ComNavSatelliteSystem.GLONASS);
                        if (!flag) return false;
                        flag = await control.UnLockoutSystem(ComNavSatelliteSystem.GPS);
                        if (!flag) return false;
                        return true;
                    }
                catch
                    {
                        _logger.Error("ZalreRix Receiver enable glonass and gps error");
                        return false;
                    }
                finally
                    {
                      control.Dispose();
                    }
            }


       
        public void Dispose()
            {
                // The timer and connection, which feed the subjects, are disposed before the
                // subjects themselves.
                _timer?.Dispose();
                _cancel?.Dispose();
                _connection?.Dispose();
                _onStatusChange?.Dispose();
                _onMessage?.Dispose();
            }
    }
}
