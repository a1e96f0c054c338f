/*
 * Runs the slave side of a two-kit complex. It forwards operator intents to the master and carries
 * out the master's StartKsp, EndKsp and Mode commands from a queue filled by incomingAction. tick
 * exchanges handshake contexts every 200 ms and handles at most one queued command per tick.
 * Timers guard each switch-over, so a missing EndKsp is ended locally. The task completes itself
 * when the link is no longer paired or the local kit stops being Slave.
 */
using System;
using System.Collections.Generic;
using Grpc.Core;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Kits;
using Telsavel.ZalreRixServer.Services;

namespace Telsavel.ZalreRixServer.Keepers
{
    public class SlaveTask : KeeperTask
    {
        /// <summary>
        /// A command and its integer argument as received from the master, kept in the queue until
        /// tick handles it.
        /// </summary>
        private struct IncomingAction
        {
            public eInternalComplexAction action;
            public int arg;

            public IncomingAction(eInternalComplexAction act, int _arg)
            {
                action = act;
                arg = _arg;
            }
        };

        private enum eState
        {
            Idle,
            KspStart,
            KspComplete
        }

        private enum eRelevantDiag
        {
            None,
            Offline,
            InvalidSlaveRole
        }

        private long _uptime;

        private eState _state;
        private int _kspTimer;

        private Queue<IncomingAction> _actions = new Queue<IncomingAction>();

        private const int cPollTimeout = 200;
        private int poll_timer;

        private Keeper _keeper;
        
        public SlaveTask(Keeper keeper)
        {
            _keeper = keeper;
            _state = eState.Idle;
            _keeper.LocalKit.SetRole(eRole.Slave);
        }

        /// <summary>
        /// Operator intents are not acted on here; they are passed to the master, blocking on the
        /// result. Any failure is logged and reported as not accepted.
        /// </summary>
        public override bool intent(eKeeperAction action)
        {
            try
            {
                return _keeper.gRpcService.KeeperIntent(action, cPollTimeout).Result;
            }
            catch
            {
                _keeper.Logger.Error($"Ошибка при отправке намерения: {action}");
            }
            return false;
        }

        /// <summary>
        /// A slave rejects intents coming from its peer.
        /// </summary>
        public override bool incomingIntent(eKeeperAction action)
        {
            _keeper.Logger.Info("Подозрительная активность соседа в SlaveMode: входящий интент");
            return false;
        }

        /// <summary>
        /// Only queues the command; it runs on a later tick, in the order received.
        /// </summary>
        public override void incomingAction(eInternalComplexAction act, int arg)
        {
            _actions.Enqueue(new IncomingAction(act, arg));
        }

        public override void tick(int dt)
        {
            _uptime += dt;

            poll_timer += dt;
            // Same polling as the master: a failed exchange is ignored and retried after another
            // 200 ms.
            if (poll_timer >= cPollTimeout)
            {
                poll_timer = 0;
                try
                {
                    _keeper.putIncomingContext(
                        _keeper.gRpcService.Handshake(
                            _keeper.getOutgoingContext(), cPollTimeout));
                }
                catch
                {
                }
            }

            switch (_state)
            {
                case eState.Idle:
                    {
                        eRelevantDiag diag;
                        // Unlike the master, the slave also ends its task when the link is lost.
                        if (!isRelevantMode(out diag))
                        {
                            _keeper.Logger.Info(
                                $"Актуальнось режима SlaveMode под сомнением по причине: {diag}, запускаю процедуру выборов.");
                            _keeper.Logger.Info($"Event: {eKeeperTaskEvent.CloseIrrelevantSlave}");
                            Complete = true;
                            return;
                        }

                        // One command per Idle tick; commands that arrive during KspComplete wait
                        // here until that delay ends.
                        if (_actions.Count > 0)
                        {
                            IncomingAction act = _actions.Dequeue();

                            if (act.action == eInternalComplexAction.StartKsp)
                            {
                                _state = eState.KspStart;
                                // The slave waits three times the KSP timeout for EndKsp, longer
                                // than the master's KSPTimeout + 500: for a 1000 ms timeout, 3000
                                // ms against 1500 ms.
                                _kspTimer = ZalreRixConfig.KSPTimeout * 3;
                                // The argument is this kit's own target state, which the master
                                // computes from the remote label.
                                State targetState = new State((Telsavel.ZalreRix.Interface.eState)act.arg);
                                _keeper.ApplyTargetState(targetState);
                                _keeper.StartKSP(targetState);
                            }
                            else if (act.action == eInternalComplexAction.EndKsp)
                            {
                                _keeper.Logger.Error("Обнаружена ошибка в процедуре переключения комплектов, получен EndKSP без StartKSP");
                            }
                            else if (act.action == eInternalComplexAction.Mode)
                            {
                                // Any nonzero argument turns automation on; zero turns it off.
                                _keeper.LocalKit.EnableComplexAutomationByDefault = act.arg != 0;
                                _keeper.Logger.Info((act.arg != 0 ? "Включение" : "Блокировка") +
                                                    " автоматических действий комплекса");
                            }
                            else
                            {
                                _keeper.Logger.Error($"Неизвестная входящая команда с кодом:{(int)act.action}");
                            }
                        }
                    }
                    break;
                case eState.KspStart:
                    {
                        _kspTimer -= dt;

                        // On timeout the slave ends the switch-over itself and then waits 2000 ms,
                        // rather than 4000, before returning to Idle.
                        if (_kspTimer < 0)
                        {
                            _keeper.Logger.Error("Обнаружена ошибка в процедуре переключения комплектов, превышено время ожидания EndKSP. Завершаю процедуру автоматически.");

                            _keeper.EndKSP();
                            _state = eState.KspComplete;
                            _kspTimer = 2000;
                            break;
                        }

                        // During a switch-over only EndKsp moves on; a repeated StartKsp is logged
                        // and ignored.
                        if (_actions.Count > 0)
                        {
                            IncomingAction act = _actions.Dequeue();

                            if (act.action == eInternalComplexAction.StartKsp)
                            {
                                _keeper.Logger.Error("Обнаружена ошибка в процедуре переключения комплектов, получен повторный StartKSP");
                            }
                            else if (act.action == eInternalComplexAction.EndKsp)
                            {
                                _keeper.EndKSP();
                                _state = eState.KspComplete;
                                // After a normal EndKsp the slave stays out of Idle for 4000 ms,
                                // longer than the master's 2000 ms after-switch delay.
                                _kspTimer = 4000;
                            }
                            else if (act.action == eInternalComplexAction.Mode)
                            {
                                _keeper.LocalKit.EnableComplexAutomationByDefault = act.arg != 0;
                                _keeper.Logger.Info((act.arg != 0 ? "Включение" : "Блокировка") +
                                                    " автоматических действий комплекса");
                            }
                            else
                            {
                                _keeper.Logger.Error($"Неизвестная входящая команда с кодом:{(int)act.action}");
                            }
                        }
                    }
                    break;
                case eState.KspComplete:
                    _kspTimer -= dt;
                    // Until this timer runs out, relevance is not checked and queued commands are
                    // not read.
                    if (_kspTimer < 0)
                    {
                        _state = eState.Idle;
                        _keeper.Logger.Info("Переключение комплектов завершено.");
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The link check comes first, so an unpaired link reports Offline whatever the role.
        /// </summary>
        private bool isRelevantMode(out eRelevantDiag diag)
        {
            diag = eRelevantDiag.None;

            if (_keeper.LinkState != eLinkState.Paired )
            {
                diag = eRelevantDiag.Offline;
                return false;
            }

            if (_keeper.LocalKit.Role != eRole.Slave)
            {
                diag = eRelevantDiag.InvalidSlaveRole;
                return false;
            }

            return true;
        }
    }
}
