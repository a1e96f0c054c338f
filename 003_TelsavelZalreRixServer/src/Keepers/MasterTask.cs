/*
 * Drives the master side of a two-kit complex as a state machine advanced by tick. Each tick
 * exchanges handshake contexts with the peer every 200 ms. In Idle it then runs one queued
 * operator action or asks getAdvice for an automatic decision. A chosen switch-over (KSP) runs
 * through start, wait, end, wait and a post-delay. Local and peer intents share one queue, and
 * every such intent resets the counter that limits how many switches the advice logic may make on
 * its own. KeeperAction commands reach the peer only outside solo mode. The task ends itself by
 * setting Complete once the local kit has lost its Master role.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Grpc.Core;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Kits;
using Telsavel.ZalreRixServer.Services;

namespace Telsavel.ZalreRixServer.Keepers
{
    internal class MasterTask : KeeperTask
    {

        /// <summary>
        /// Outcome of a decision: keep the current state, make kit A or kit B active with the other
        /// kit in reserve, or turn the complex off. The switch values and PutDown also serve as the
        /// target of a KSP run.
        /// </summary>
        public enum eComplexAdvice
        {
            Continue = 0,
            SwitchToA = 1,
            SwitchToB = 2,
            PutDown = 3,
        }

        /// <summary>
        /// Steps of a switch-over. KspStart and KspEnd issue their commands once. The two wait
        /// states poll kit status until it matches or the timer expires. KspPost arms the
        /// after-switch delay and returns to Idle.
        /// </summary>
        private enum eState
        {
            Idle,
            KspStart,
            KspStartWaitComplete,
            KspEnd,
            KspEndWaitComplete,
            KspPost
        }

        private enum eRelevantDiag
        {
            None,
            InvalidMasterRole
        }

        /// <summary>
        /// Milliseconds that Idle waits after a finished switch-over before it takes a queued
        /// action or asks for new advice.
        /// </summary>
        public const int cAfterKSPDelayTimeout = 2000;

        private bool _soloMode;
        /// <summary>
        /// Counts automatic switches since the last operator action; once it reaches
        /// ZalreRixConfig.AutomaticActionLimit the advice turns to PutDown or Continue instead of
        /// another switch.
        /// </summary>
        private int _automaticActionCount;
        private Keeper _keeper;
        /// <summary>
        /// Intents from the operator and from the peer; Idle takes at most one per tick, so an
        /// action queued during a switch-over waits until it ends.
        /// </summary>
        private Queue<eKeeperAction> _actions = new Queue<eKeeperAction>();
        private eState _state;
        /// <summary>
        /// Advice that the current switch-over carries out; it is always set together with the move
        /// to KspStart.
        /// </summary>
        private eComplexAdvice _kspTarget;
        private long _uptime;
        /// <summary>
        /// Milliseconds left in the current wait state, reloaded with KSPTimeout + 500 at KspStart
        /// and at KspEnd.
        /// </summary>
        private int _timer;
        /// <summary>
        /// Set to cAfterKSPDelayTimeout by KspPost and counted down by dt in Idle.
        /// </summary>
        private int _afterKspDelayTimer;

        private Keeper Keeper => _keeper;

        /// <summary>
        /// Claims the Master role for the local kit at once; solo mode is then recomputed on every
        /// Idle tick by IsRelevantMode.
        /// </summary>
        public MasterTask(Keeper keeper, bool soloMode)
        {
            _keeper = keeper;
            SoloMode = soloMode;
            _state = eState.Idle;
            _keeper.LocalKit.SetRole(eRole.Master);
        }

        public bool SoloMode
        {
            get => _soloMode;
            private set
            {
                // Only a real change is logged, so the per-tick assignment from IsRelevantMode
                // stays quiet while nothing changes.
                if (object.Equals(value, _soloMode)) return;
                _soloMode = value;
                _keeper.Logger.Info("Event: {0}, режим: {1}",
                    eKeeperTaskEvent.MasterSoloModeChanged,
                    _soloMode ? "solo" : "complex");
            }
        }

        /// <summary>
        /// Serves both as the handshake period and as the timeout passed to every peer call, in
        /// milliseconds.
        /// </summary>
        private const int cPollTimeout = 200;
        private int poll_timer;

        /// <summary>
        /// dt is the elapsed time in milliseconds; every timer in this task is counted down by it.
        /// </summary>
        public override void tick(int dt)
        {
            _uptime += dt;

            poll_timer += dt;
            // The counter is reset to 0 instead of reduced, so overshoot is dropped: with dt of
            // 150 it fires at 300 ms, then at 600 ms.
            if (poll_timer >= cPollTimeout)
            {
                poll_timer = 0;
                try
                {
                    // Sends the outgoing context and stores the peer's reply; a failed exchange is
                    // ignored and retried at the next poll.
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
                        // Relevance is checked on every Idle tick, even while the after-switch
                        // delay runs, and the check also updates SoloMode.
                        if (!IsRelevantMode(out diag))
                        {
                            _keeper.Logger.Info($"Актуальнось режима MasterMode под сомнением по причине: {diag}, запускаю процедуру выборов.");
                            _keeper.Logger.Info($"Event: {eKeeperTaskEvent.CloseIrrelevantMaster}");
                            // Setting Complete and returning ends this task; nothing else runs on
                            // this tick.
                            Complete = true;
                            return;
                        }
                        // While the delay runs, no queued action or advice is considered; with dt
                        // of 100 the 2000 ms delay spans 20 Idle ticks.
                        if (_afterKspDelayTimer > 0)
                        {
                            _afterKspDelayTimer -= dt;
                            if (_afterKspDelayTimer <= 0)
                            {
                                _keeper.Logger.Info("Переключение комплектов завершено.");
                            }
                            break;
                        }
                        // Queued actions take priority, and advice is asked for only when the
                        // queue is empty.
                        if (!tryPopAction())
                        {
                            eComplexAdvice advice = getAdvice();
                            if (advice != eComplexAdvice.Continue)
                            {
                                _keeper.Logger.Info($"Автоматическое действие #{_automaticActionCount}. Лимит автоматических действий - {ZalreRixConfig.AutomaticActionLimit}");
                                _keeper.Logger.Info($"Event: {eKeeperTaskEvent.NonTrivialComplexAdvice}");
                                // Automatic advice enters the same switch-over path as an operator
                                // action; only the target differs.
                                _state = eState.KspStart;
                                _kspTarget = advice;
                            }
                        }
                        break;
                    }
                case eState.KspStart:
                    {
                        // The local target comes from the local label: for SwitchToA, kit A gets
                        // Active and kit B gets Reserve.
                        State targetState = GetNewKitStateForKit(Keeper.LocalKit.Label, _kspTarget);
                        Keeper.ApplyTargetState(targetState);

                        Keeper.StartKSP(targetState);
                        if (!SoloMode)
                        {
                            try
                            {
                                // The peer is sent its own target state as an int, computed from
                                // the remote label. A send failure is only logged, and the
                                // switch-over carries on locally.
                                _keeper.gRpcService.KeeperAction(
                                    eInternalComplexAction.StartKsp,
                                    (int)GetNewKitStateForKit(Keeper.RemoteKit.Label, _kspTarget).Value,
                                    cPollTimeout);
                            }
                            catch
                            {
                                _keeper.Logger.Error("Ошибка при отправке команды StartKsp");
                            }
                        }
                        // The wait window is the configured KSP timeout plus 500 ms.
                        _timer = ZalreRixConfig.KSPTimeout + 500;
                        _state = eState.KspStartWaitComplete;
                    }
                    break;
                case eState.KspStartWaitComplete:
                    {
                        _timer -= dt;
                        // On timeout the step only logs which side did not reach Ksp, then moves
                        // on to KspEnd anyway.
                        if (_timer <= 0)
                        {
                            if (Keeper.LocalKit.Status != eStatus.Ksp)
                            {
                                _keeper.Logger.Error("Таймаут для локальной команды StartKsp");
                            }
                            if (!SoloMode)
                            {
                                if (Keeper.RemoteKit.Status != eStatus.Ksp)
                                {
                                    _keeper.Logger.Error("Таймаут для удаленной команды StartKsp");
                                }
                            }
                            _state = eState.KspEnd;
                            break;
                        }
                        // With a peer, both kits must report Ksp before ending; in solo mode only
                        // the local kit is checked.
                        if (!SoloMode)
                        {
                            if (Keeper.LocalKit.Status == eStatus.Ksp &&
                                Keeper.RemoteKit.Status == eStatus.Ksp)
                            {
                                _state = eState.KspEnd;
                                break;
                            }
                        }
                        else if (Keeper.LocalKit.Status == eStatus.Ksp)
                        {
                            _state = eState.KspEnd;
                            break;
                        }
                        break;
                    }
                case eState.KspEnd:
                    // EndKSP is issued whether the start step succeeded or timed out.
                    Keeper.EndKSP();
                    if (!SoloMode)
                    {
                        try
                        {
                            // Unlike StartKsp, which carries the peer's target state, this command
                            // is sent with 0 as its argument.
                            _keeper.gRpcService.KeeperAction(
                                eInternalComplexAction.EndKsp,
                                0,
                                cPollTimeout);
                        }
                        catch
                        {
                            _keeper.Logger.Error("Ошибка при отправке команды EndKsp");
                        }
                    }
                    // The same KSPTimeout + 500 window is used for the kits to return to Work.
                    _timer = ZalreRixConfig.KSPTimeout + 500;
                    _state = eState.KspEndWaitComplete;
                    break;
                case eState.KspEndWaitComplete:
                    {
                        _timer -= dt;
                        // On timeout the step only logs which side did not return to Work, then
                        // proceeds to KspPost.
                        if (_timer <= 0)
                        {
                            if (Keeper.LocalKit.Status != eStatus.Work)
                            {
                                _keeper.Logger.Error("Таймаут для локальной команды EndKsp");
                            }
                            if (!SoloMode)
                            {
                                if (Keeper.RemoteKit.Status != eStatus.Work)
                                {
                                    _keeper.Logger.Error("Таймаут для удаленной команды EndKsp");
                                }
                            }
                            _state = eState.KspPost;
                            break;
                        }
                        if (!SoloMode)
                        {
                            if (Keeper.LocalKit.Status == eStatus.Work &&
                                Keeper.RemoteKit.Status == eStatus.Work)
                            {
                                _state = eState.KspPost;
                                break;
                            }
                        }
                        else if (Keeper.LocalKit.Status == eStatus.Work)
                        {
                            _state = eState.KspPost;
                            break;
                        }
                        break;
                    }
                case eState.KspPost:
                    // Arms the after-switch delay; Idle counts it down before the next decision.
                    _afterKspDelayTimer = cAfterKSPDelayTimeout;
                    _state = eState.Idle;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Local operator request: it resets the automatic budget, queues the action and always
        /// accepts it.
        /// </summary>
        public override bool intent(eKeeperAction action)
        {
            UserActivity();
            _keeper.Logger.Info($"Намерение совершить действие {action}, источник: Local");
            _actions.Enqueue(action);
            return true;
        }

        /// <summary>
        /// A request forwarded by the peer is handled exactly like a local intent, including the
        /// budget reset.
        /// </summary>
        public override bool incomingIntent(eKeeperAction action)
        {
            UserActivity();
            _keeper.Logger.Info($"Запланированно действие {action}, источник: Remote");
            _actions.Enqueue(action);
            return true;
        }

        /// <summary>
        /// The master takes no commands from its peer; the action is logged as a warning and
        /// dropped.
        /// </summary>
        public override void incomingAction(eInternalComplexAction act, int arg)
        {
            _keeper.Logger.Warn("Подозрительная активность соседа в MasterMode. Входящий InternalComplexAction: {0}", act);
        }

        /// <summary>
        /// Any intent gives automatic handling a fresh budget: the switch count returns to 0 and
        /// ResetFailed is called on the local kit.
        /// </summary>
        private void UserActivity()
        {
            _automaticActionCount = 0;
            Keeper.LocalKit.ResetFailed();
        }

        /// <summary>
        /// Returns false only when the local kit lost its Master role. A link that is not Paired
        /// forces solo mode but keeps this task; with a normal link solo mode is on whenever the
        /// peer is not Slave.
        /// </summary>
        private bool IsRelevantMode(out eRelevantDiag diag)
        {
            diag = eRelevantDiag.None;

            if (Keeper.LinkState != eLinkState.Paired )
            {
                SoloMode = true;
                return true;
            }

            // The role check follows the link check, so an unpaired master is never judged
            // irrelevant here.
            if (Keeper.LocalKit.Role != eRole.Master)
            {
                diag = eRelevantDiag.InvalidMasterRole;
                return false;
            }

            SoloMode = Keeper.RemoteKit.Role != eRole.Slave;
            return true;
        }

        /// <summary>
        /// Takes one queued action. TurnOff, TurnOnA and TurnOnB start a switch-over with the
        /// matching target. The two automation actions only set the local default flag and tell the
        /// peer, leaving the state machine in Idle.
        /// </summary>
        private bool tryPopAction()
        {
            // An empty queue returns false, which lets tick fall through to getAdvice.
            if (_actions.Count == 0) return false;

            eKeeperAction act = _actions.Dequeue();

            _keeper.Logger.Info($"Event: {eKeeperTaskEvent.StartComplexAction}");

            if (act == eKeeperAction.TurnOff)
            {
                _state = eState.KspStart;
                _kspTarget = eComplexAdvice.PutDown;
            } 
            else if (act == eKeeperAction.TurnOnA)
            {
                _state = eState.KspStart;
                _kspTarget = eComplexAdvice.SwitchToA;
            }
            else if (act == eKeeperAction.TurnOnB)
            {
                _state = eState.KspStart;
                _kspTarget = eComplexAdvice.SwitchToB;
            }
            else if (act == eKeeperAction.EnableAutomaticComplexAction)
            {
                // The local flag is set even when the peer cannot be told.
                Keeper.LocalKit.EnableComplexAutomationByDefault = true;
                if (!SoloMode)
                {
                    try
                    {
                        _keeper.gRpcService.KeeperAction(
                            eInternalComplexAction.Mode,
                            (int) eModeState.On,
                            cPollTimeout);
                    }
                    catch
                    {
                        _keeper.Logger.Error("Ошибка при отправке команды Mode.On");
                    }
                    finally
                    {
                        _timer = 0;
                    }
                }
            } 
            else if (act == eKeeperAction.DisableAutomaticComplexAction)
            {
                Keeper.LocalKit.EnableComplexAutomationByDefault = false;
                if (!SoloMode)
                {
                    try
                    {
                        _keeper.gRpcService.KeeperAction(eInternalComplexAction.Mode, (int) eModeState.Off, cPollTimeout);
                    }
                    catch
                    {
                        _keeper.Logger.Error("Ошибка при отправке команды Mode.Off");
                    }
                    finally
                    {
                        _timer = 0;
                    }
                }
            }
            else
            {
                // Any other action throws from inside tick after it has already been removed from
                // the queue.
                throw new ArgumentOutOfRangeException();
            }

            return true;
        }

        /// <summary>
        /// Maps advice to one kit's new state: the named kit becomes Active and the other Reserve,
        /// and PutDown gives Off for either kit. Continue is not a valid target and throws.
        /// </summary>
        private State GetNewKitStateForKit(eKitLabel label, eComplexAdvice target)
        {
            switch (target)
            {
                case eComplexAdvice.SwitchToA:
                    return label == eKitLabel.A ? State.Active : State.Reserve;
                case eComplexAdvice.SwitchToB:
                    return label == eKitLabel.A ? State.Reserve : State.Active;
                case eComplexAdvice.PutDown:
                    return State.Off;
                default:
                    throw new ArgumentOutOfRangeException(nameof(target), target, null);
            }
        }

        /// <summary>
        /// Chooses an automatic action from the complex status, or Continue when automatic
        /// switching is disabled. Every switch it returns first adds one to _automaticActionCount.
        /// Once the count reaches the configured limit, the advice becomes PutDown, or Continue in
        /// one solo case.
        /// </summary>
        private eComplexAdvice getAdvice()
        {
            if (!Keeper.EnableAutomaticKitSwitchingInComplex)
                return eComplexAdvice.Continue;

            eKeeperComplexStatus localStatus = Keeper.GetComplexStatus(SoloMode);

            switch (localStatus)
            {
                // OnProcessing means the target and actual complex state differ; it is acted on only when
                // the complex was activated.
                case eKeeperComplexStatus.OnProcessing:
                    if (Keeper.ComplexActivated)
                    {
                        _keeper.Logger.Info("Обнаружено расхождения целевого состояния комплекса и фактического.");

                        // Alone, the only recovery is to turn the local kit on, so kit B gives
                        // SwitchToB. With a limit of 3, the first three discrepancies switch and
                        // the fourth gives PutDown.
                        if (SoloMode)
                        {
                            // Исчерпан лимит, выключаем комплекс
                            if (_automaticActionCount >= ZalreRixConfig.AutomaticActionLimit)
                            {

                                _keeper.Logger.Info("(10) Принято решение о выключении комплекса по причине исчерпания лимита на автоматические действия и отсутствии связи с резервом.");
                                return eComplexAdvice.PutDown;
                            }
                            // The count grows before the switch is returned, so each local
                            // re-activation uses one attempt.
                            _automaticActionCount++;
                            _keeper.Logger.Info($"(11) Принято решение о включении локального комплекта ({Keeper.LocalKit.Label}) из за отсутствия связи с резервом.");
                            return Keeper.LocalKit.Label == eKitLabel.A ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB;
                        }
                        return getRecoveryAdvice(localStatus);
                    }
                    return eComplexAdvice.Continue;
                case eKeeperComplexStatus.OnOnA:
                    {
                        var alarmComplexRating = GetRating(eKitLabel.A);
                        // A kit rated Norm or Warn is not treated as failed even under an
                        // alarm status.
                        if (alarmComplexRating.Value == eRating.Norm || alarmComplexRating.Value == eRating.Warn)
                        {
                            return eComplexAdvice.Continue;
                        }

                        // With A working, B is the reserve, and B's integral rating decides
                        // whether switching to it is worthwhile.
                        eKitLabel reserveKit = eKitLabel.B;
                        var reserveComplexRating = GetRating(reserveKit);
                        _keeper.Logger.Error($"Авария рабочего комплекта, комплект:{eKitLabel.A}, оценка юнита:{GetHalfComplex(eKitLabel.A).Rating}, интегральная оценка комплекта:{alarmComplexRating}");

                        // In solo mode no command reaches the reserve, so the choice is between
                        // re-activating the local kit, PutDown, or Continue after the limit.
                        if (SoloMode)
                        {
                            if (_automaticActionCount >= ZalreRixConfig.AutomaticActionLimit)
                            {
                                // After the limit, a solo alarm keeps running unless
                                // ShutdownComplexOnAlarmInSoloMode is set.
                                if (!ZalreRixConfig.ShutdownComplexOnAlarmInSoloMode)
                                {
                                    return eComplexAdvice.Continue;
                                }
                                _keeper.Logger.Error("(3) Принято решение о выключении комплекса по причине исчерпания лимита на автоматические действия и аварии рабочего комплекта.");
                                return eComplexAdvice.PutDown;
                            }
                            // Without permission to retry a failed kit, a solo alarm leads
                            // straight to PutDown and uses no attempt.
                            if (!ZalreRixConfig.SwitchToFailedKitForRecoveryReason)
                            {
                                _keeper.Logger.Error("(4) Принято решение о выключении комплекса по причине аварии рабочего комплекта и отсутствия резерва.");
                                return eComplexAdvice.PutDown;
                            }
                            _automaticActionCount++;
                            // If the local kit is B, this advice makes B active; if it is A, it
                            // re-applies A.
                            eComplexAdvice action =
                                Keeper.LocalKit.Label == eKitLabel.A ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB;
                            _keeper.Logger.Info($"(5) Принято решение о попытке востановления комплекса путем применения действия {action}");
                            return action;
                        }

                        // With a peer, the limit is checked before the reserve's rating, so an
                        // exhausted budget gives PutDown even when B is healthy.
                        if (_automaticActionCount >= ZalreRixConfig.AutomaticActionLimit)
                        {
                            _keeper.Logger.Error("(6) Принято решение о выключении комплекса по причине исчерпания лимита на переключения комплектов.");
                            return eComplexAdvice.PutDown;
                        }

                        _automaticActionCount++;
                        // reserveKit is fixed to B here, so action1 is always SwitchToB in this
                        // branch.
                        eComplexAdvice action1 = reserveKit == eKitLabel.A ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB;

                        // A reserve rated Norm or Warn is switched to at once.
                        if (reserveComplexRating.Value == eRating.Norm || reserveComplexRating.Value == eRating.Warn)
                        {
                            _keeper.Logger.Info($"(7) Принято решение о переключении на резервный комплект путем применения действия {action1}");
                            return action1;
                        }

                        // A reserve that is also in alarm is still tried when retrying failed kits
                        // is allowed; otherwise the advice is PutDown.
                        if (ZalreRixConfig.SwitchToFailedKitForRecoveryReason)
                        {
                            _keeper.Logger.Info($"(9) Принято решение о попытке востановления комплекса путем применения действия {action1}");
                            return action1;
                        }

                        _keeper.Logger.Error("(8) Принято решение о выключении комплекса по причине аварии рабочего комплекта и аварии резерва.");
                        return eComplexAdvice.PutDown;;
                    }
                // Mirror of the OnOnA branch with the kit roles swapped.
                case eKeeperComplexStatus.OnOnB:
                    {
                        var alarmComplexRating = GetRating(eKitLabel.B);
                        if (alarmComplexRating.Value == eRating.Norm || alarmComplexRating.Value == eRating.Warn)
                        {
                            return eComplexAdvice.Continue;
                        }

                        eKitLabel reserveKit = eKitLabel.A;
                        var reserveComplexRating = GetRating(reserveKit);
                        _keeper.Logger.Error($"Авария рабочего комплекта, комплект:{eKitLabel.B}, оценка юнита:{GetHalfComplex(eKitLabel.B).Rating}, интегральная оценка комплекта:{alarmComplexRating}");

                        if (SoloMode)
                        {
                            if (_automaticActionCount >= ZalreRixConfig.AutomaticActionLimit)
                            {
                                if (!ZalreRixConfig.ShutdownComplexOnAlarmInSoloMode)
                                {
                                    return eComplexAdvice.Continue;
                                }
                                _keeper.Logger.Error("(3) Принято решение о выключении комплекса по причине исчерпания лимита на автоматические действия и аварии рабочего комплекта.");

                                return eComplexAdvice.PutDown;
                            }
                            if (!ZalreRixConfig.SwitchToFailedKitForRecoveryReason)
                            {
                                _keeper.Logger.Error("(4) Принято решение о выключении комплекса по причине аварии рабочего комплекта и отсутствия резерва.");
                                return eComplexAdvice.PutDown;
                            }
                            _automaticActionCount++;
                            eComplexAdvice action =
                                Keeper.LocalKit.Label == eKitLabel.A ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB;
                            _keeper.Logger.Info($"(5) Принято решение о попытке востановления комплекса путем применения действия {action}");
                            return action;
                        }

                        if (_automaticActionCount >= ZalreRixConfig.AutomaticActionLimit)
                        {
                            _keeper.Logger.Error("(6) Принято решение о выключении комплекса по причине исчерпания лимита на переключения комплектов.");
                            return eComplexAdvice.PutDown;
                        }

                        _automaticActionCount++;
                        // Here reserveKit is A, so action1 is always SwitchToA.
                        eComplexAdvice action1 = reserveKit == eKitLabel.A ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB;

                        if (reserveComplexRating.Value == eRating.Norm || reserveComplexRating.Value == eRating.Warn)
                        {
                            _keeper.Logger.Info($"(7) Принято решение о переключении на резервный комплект путем применения действия {action1}");
                            return action1;
                        }

                        if (ZalreRixConfig.SwitchToFailedKitForRecoveryReason)
                        {
                            _keeper.Logger.Info($"(9) Принято решение о попытке востановления комплекса путем применения действия {action1}");
                            return action1;
                        }

                        _keeper.Logger.Error("(8) Принято решение о выключении комплекса по причине аварии рабочего комплекта и аварии резерва.");
                        return eComplexAdvice.PutDown;

                    }
                // A stopped or invalid complex goes straight to recovery, without the
                // ComplexActivated check used for OnProcessing.
                case eKeeperComplexStatus.OnOff:
                case eKeeperComplexStatus.OnInvalid:
                    return getRecoveryAdvice(localStatus);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Used for OnOff, OnInvalid and an activated OnProcessing complex with a peer. The count is
        /// incremented before the remote-Off check, so a PutDown for lack of a reserve also
        /// consumes one attempt.
        /// </summary>
        private eComplexAdvice getRecoveryAdvice(eKeeperComplexStatus localStatus)
        {
            // Исчерпан лимит, выключаем комплекс
            if (_automaticActionCount >= ZalreRixConfig.AutomaticActionLimit)
            {
                _keeper.Logger.Error(
                    $"(1) Принято решение о выключении комплекса по причине исчерпания лимита на попытки востановления и нахождении комплекса в состоянии: {localStatus}");
                return eComplexAdvice.PutDown;
            }
            // With a limit of 2, calls that see counts 0 and 1 go on, and the third call returns
            // PutDown.
            _automaticActionCount++;

            // A remote kit in the Off state leaves no reserve to fall back on, and this is checked
            // in solo mode too.
            if (Equals(Keeper.RemoteKit.State, State.Off))
            {
                _keeper.Logger.Error($"(-1) Принято решение о выключении комплекса по причине нахождении комплекса в состоянии: {localStatus} и отсутствии резерва.");
                return eComplexAdvice.PutDown;
            }

            // Alone, the local kit is re-activated; with a peer the kit comes from
            // SelectKitForRecoveryFromInvalidStatus.
            eComplexAdvice action = SoloMode
                ? (this.Keeper.LocalKit.Label == eKitLabel.A ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB)
                : SelectKitForRecoveryFromInvalidStatus();

            _keeper.Logger.Info($"(2) Принято решение о попытке востановления комплекса из состояния {localStatus} путем применения действия {action}");

            return action;
        }

        /// <summary>
        /// Resolves the label to the local or remote kit first; the integral rating is on by
        /// default.
        /// </summary>
        private Rating GetRating(eKitLabel kit, bool integral_rating = true)
        {
            return GetRating(GetHalfComplex(kit), integral_rating);
        }

        private Rating GetRating(iHalfComplex hcpx, bool integral_rating = true)
        {
            // An Unset label yields no kit and so an Unknown rating, which getAdvice handles as an
            // alarm because it is neither Norm nor Warn.
            if (hcpx == null)
            {
                return Rating.Unknown;
            }

            Rating rating = hcpx.Rating;
            if (integral_rating)
            {
                // Combines the kit's own rating, through Rating.Worse, with Alarm when the kit is
                // marked failed and with Norm otherwise.
                rating = Rating.Worse(rating, hcpx.Failed ? Rating.Alarm : Rating.Norm);
            }
            return rating;
        }
        
        /// <summary>
        /// Unset maps to null; any other label that is not local is taken to be the remote kit.
        /// </summary>
        private iHalfComplex GetHalfComplex(eKitLabel kit)
        {
            return kit == eKitLabel.Unset
                ? null
                : Keeper.LocalKit.Label == kit
                    ? (iHalfComplex)Keeper.LocalKit
                    : Keeper.RemoteKit;
        }


        /// <summary>
        /// Выбирает какой комплект попробовать востановить одним из возможных действий
        /// </summary>
        private eComplexAdvice SelectKitForRecoveryFromInvalidStatus()
        {
            // Picks SwitchToA or SwitchToB from the lowest bit of a new Guid's hash code, so the
            // choice can differ from call to call.
            return (Guid.NewGuid().GetHashCode() & 0x1) == 0 ? eComplexAdvice.SwitchToA : eComplexAdvice.SwitchToB;
        }
    }
}
