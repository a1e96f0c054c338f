using System;
using System.Collections.Generic;
using NLog;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Kits;
using Telsavel.ZalreRixServer.Services;
using static Telsavel.ZalreRixServer.Services.ZalreRixConfig;

namespace Telsavel.ZalreRixServer.Keepers;

/// <summary>
/// Хранитель парного повышения доступности
/// </summary>
public class Keeper : IDisposable
{
    public event Action<Keeper, eKeeperEvent, int>? onEvent;
    public readonly NLog.Logger Logger = LogManager.GetCurrentClassLogger();

public Keeper(Telsavel.ZalreRixServer.Kits.Kit kit)
{
   LocalKit = kit;
   RemoteKit = new RemoteHalfComplex();

   gRpcService = new KeeperRpcService(this);
   _server = new gRpcServer(gRpcService);
   // Starts one past the offline limit so the partner counts as offline until its first context
   // arrives.
   _updateTimer = ZalreRixConfig.OfflineTimeout + 1;
}

public Kit LocalKit { get; }
public RemoteHalfComplex RemoteKit { get;}

readonly Queue<KeeperTask> _taskQueue = new();

public readonly KeeperRpcService gRpcService;
Int32 _updateTimer;
gRpcServer _server;


public void SelectMode()
   {
      if (LinkState == eLinkState.Paired) 
         switch (LocalKit.Role)
         {
            case eRole.Unknown:
               break;
            case eRole.Slave:
               _taskQueue.Enqueue(new SlaveTask(this));
               return;
            case eRole.Master:
               _taskQueue.Enqueue(new MasterTask(this, false));
               return; 
         }

      _taskQueue.Enqueue(new MasterTask(this, true));
   }

    /// <summary>
    /// true –  если получены новые данные по парному каналу
    /// </summary>
    public Boolean Online { get; private set; }

    /// <summary>
    /// Текущее состояние канала
    /// </summary>
    public eLinkState LinkState { get; private set; }

    /// <summary>
    /// true, если включен режим автоматического переключения в парном комплекте
    /// </summary>
    public bool EnableAutomaticKitSwitchingInComplex => LocalKit.EnableComplexAutomationByDefault || (Online && RemoteKit.EnableComplexAutomationByDefault);

    /// <summary>
    /// true, если комплекс может работать
    /// </summary>
    public bool ComplexActivated { get; private set; }

    public void ApplyTargetState(State state)
    {
      // Any target value with magnitude above 0.1 counts as activated, so a value of 0
      // deactivates.
      ComplexActivated = (Math.Abs((float) state.Value) > 0.1f);
    }


   //
   // Hartbeat updater
   //
   public void tick(Int32 dt_ms)
   {
      if (dt_ms == 0)
      {
         return;
      }

      // Each tick adds the elapsed time; only a received context resets the counter, so the
      // partner stays online for at most OfflineTimeout without data.
      if (_updateTimer <= OfflineTimeout)
      {
            _updateTimer += dt_ms;
            Online = true;
      }

     else
      {
         // On link loss both halves fall back to Solo and the partner's rating and state are
         // cleared, so status logic stops trusting old remote data.
         Online = false;
          LocalKit.SetRole(eRole.Unknown);
          RemoteKit.SetRole(eRole.Unknown);

          LocalKit.RemoteRating = eRating.Undef;
          LocalKit.RemoteState = eState.Off;

          LinkState = eLinkState.NotConnected;
      }

      // Positive while a switchover stage is running; the completion callbacks set it to -1, so a
      // stage that finishes in time never trips the timeout.
      if(_kspProcessingTimer > 0)
      {
         _kspProcessingTimer -= dt_ms;
         if(_kspProcessingTimer <= 0)
         {
            Logger.Error("Авария. Таймаут при переключении комплектов.");
            // Running out of time marks the local set as failed and does not roll the stage back.
            LocalKit.Failed = true;
            LocalKit.Status = eStatus.Undefined;
         }
      }

      LocalKit.tick(dt_ms);
      // Проверяем конечный автомат//
      
      if (_taskQueue.Count == 0)
        _taskQueue.Enqueue(new HandshakeTask(this));

      // Only the head task runs; the next one starts after the head sets Complete.
      var task = _taskQueue.Peek();
      task.tick(dt_ms);

      if(task.Complete)
         _taskQueue.Dequeue();
   }

   public KitContext getOutgoingContext()
   {
      return LocalKit.GetContext();
   }

    public void putIncomingContext(KitContext ctx)
    {
        if (!UpdateLink(ctx)) return;
        
        RemoteKit.SetContext(ctx);
        LocalKit.RemoteRating = ctx.Rating;
        LocalKit.RemoteState = ctx.State;
    }

    //------------------------------------------
    // Heart of the collective mind
    //
    //
    bool UpdateLink(KitContext remote)
    {
      // Two sets with the same label cannot be told apart, so the context is dropped without
      // resetting the offline timer.
      if (remote.Label == LocalKit.Label)
      {
         Logger.Error("Обнаружено два комплекта с идентичными лейблами");
         return false;
      }

      // Any accepted context counts as a heartbeat, including one with a bad secret.
      _updateTimer = 0;
      switch (LinkState)
      {
         // Until we not received any data we should be in this state:
         case eLinkState.NotConnected:
            if (remote.Secret != PairingSecret)
            {
               LinkState = eLinkState.Rejected;
               break;
            }

            // Если удалённый комплект мастер, то мы слейв, иначе мастер//
            //
            LocalKit.SetRole(remote.Role == eRole.Master ? eRole.Slave : eRole.Master);     
            LinkState = CheckRoleConsistency(remote.Role) 
               ? eLinkState.Paired 
               : eLinkState.Connected;

            break;

         case eLinkState.Connected:
            // If we connected with wrong secret we switch to NotConnected state:
            if (remote.Secret != PairingSecret)
            {
               LinkState = eLinkState.NotConnected;
               // A wrong secret here goes through NotConnected, which then moves the link to
               // Rejected.
               goto case eLinkState.NotConnected;
            }

            if (CheckRoleConsistency(remote.Role))
               LinkState = eLinkState.Paired;
            break;
         
         // If we forget whom we talked with on the same pipe then restart negotiation:
         case eLinkState.Paired:
            // A change of the partner's role compared with the last stored context also restarts
            // negotiation.
            if (remote.Secret != PairingSecret || RemoteKit.Role != remote.Role)
            {
               LinkState = eLinkState.NotConnected;
               goto case eLinkState.NotConnected;
            }
            break;

         // Restart negotiation once the secret matches again:
         case eLinkState.Rejected:
            if (remote.Secret == PairingSecret)
               goto case eLinkState.NotConnected;
            break;
         
         default:
            throw new ArgumentOutOfRangeException();
      }

      // Returning false keeps a context with a bad secret out of the remote half.
      return LinkState != eLinkState.Rejected;
    }
    bool CheckRoleConsistency(eRole remoteRole)
    {
      // Roles are consistent only when neither side is Solo and they differ, i.e. one Master and
      // one Slave.
      if (LocalKit.Role == eRole.Unknown 
       || remoteRole    == eRole.Unknown
       || LocalKit.Role == remoteRole)  
        return false;

      return true;
    }


   /// <summary>
   /// Without a current task, intents and actions are refused.
   /// </summary>
   public bool Intent(eKeeperAction action)
    {
      if (!_taskQueue.TryPeek(out var currentTask))
         return false;
      return currentTask.incomingIntent(action);
    }
   public bool Action(eInternalComplexAction action, Int32 arg)
   {
      if (!_taskQueue.TryPeek(out var currentTask))
         return false;
      currentTask.incomingAction(action, arg);
      return true;
   }

   /// <summary>
   /// Precedence: both unavailable, then any half mid-switchover, then the one available half;
   /// every other mix, such as both available, reports OnInvalid.
   /// </summary>
   public eKeeperComplexStatus GetComplexStatus(bool soloMode)
   {
      var status_local = GetHalfComplexStatus(LocalKit);

      if (soloMode) 
         return status_local;

      var status_remote= GetHalfComplexStatus(RemoteKit);
       //
      // Если оба unavailable, то unavailable
      if (status_remote == eKeeperComplexStatus.OnOff && status_local == eKeeperComplexStatus.OnOff) 
         return eKeeperComplexStatus.OnOff;

      // Если хоть один competition failed, то результат competition failed//
      //
      if (status_remote == eKeeperComplexStatus.OnProcessing || status_local == eKeeperComplexStatus.OnProcessing) 
         return eKeeperComplexStatus.OnProcessing;
                                         

      // Значит не оба недоступны. Посмотрим может второй доступен. Если да то результат и следует из него//
      //
      if ((status_local == eKeeperComplexStatus.OnOff) && ((status_remote == eKeeperComplexStatus.OnOnA) || (status_remote == eKeeperComplexStatus.OnOnB)))
         return status_remote;

      //
      // Второй недоступен , первый определен, то результат следует из первого//
      //
      if ((status_remote == eKeeperComplexStatus.OnOff)&& ((status_local == eKeeperComplexStatus.OnOnA) || (status_local == eKeeperComplexStatus.OnOnB)))
         return status_local;

      return eKeeperComplexStatus.OnInvalid;
   }

    private eKeeperComplexStatus GetHalfComplexStatus(iHalfComplex hcpx)
    {
        switch (hcpx.Status)
        {
            case eStatus.Undefined:
            case eStatus.Work:
                switch (hcpx.State.Value)
                {
                    case eState.Off:
                        return eKeeperComplexStatus.OnOff;
                    case eState.Active:
                        // In a working set the A label always reports OnOnA and any other label
                        // OnOnB, whatever role was negotiated.
                        if (hcpx.Label != eKitLabel.A)
                            return eKeeperComplexStatus.OnOnB;
                        else return eKeeperComplexStatus.OnOnA;
                    case eState.Reserve:
                        return eKeeperComplexStatus.OnOff;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

            // Any switchover stage in progress makes the half report OnProcessing.
            case eStatus.ProcessingKspstart:
            case eStatus.Ksp:
            case eStatus.ProcessingKspend:
                return eKeeperComplexStatus.OnProcessing;

            default:
                throw new ArgumentOutOfRangeException();
        }
    }

   Int32 _kspProcessingTimer;

   public bool StartKSP(State state)
   {
      // A new switchover is refused while any stage is still in progress.
      if (LocalKit.Status == eStatus.ProcessingKspstart || LocalKit.Status == eStatus.ProcessingKspend || LocalKit.Status == eStatus.Ksp)
      {
         Logger.Error($"Попытка начать переключение комплектов отклонена из-за несовместимого статуса юнита: {LocalKit.Status}");
         return false;
      }

      // Stage one: ProcessingKspstart until the kit's callback sets Ksp, with KSPTimeout to
      // finish.
      LocalKit.Status = eStatus.ProcessingKspstart;
      _kspProcessingTimer = ZalreRixConfig.KSPTimeout;
      Logger.Info($"Начало первого этапа переключения комплектов в роли {state}.");
      LocalKit.StartKSP(state, delegate
      {
         Logger.Info("Нормальное завершение первого этапа переключения комплектов.");
         LocalKit.Status = eStatus.Ksp;
         _kspProcessingTimer = -1;
      });
      return true;
   }

   public bool EndKSP()
   {
      // Stage two is allowed only after stage one has completed.
      if (LocalKit.Status != eStatus.Ksp)
      {
         Logger.Error($"Попытка начать второй этап переключение комплектов отклонена из за несовместимого статуса юнита: {LocalKit.Status}");
         return false;
      }

      LocalKit.Status = eStatus.ProcessingKspend;
      _kspProcessingTimer = ZalreRixConfig.KSPTimeout;
      Logger.Info("Начало второго этапа переключения комплектов.");
      LocalKit.EndKSP(delegate
      {
         Logger.Info("Нормальное завершение второго этапа переключения комплектов.");
         LocalKit.Status = eStatus.Work;
         _kspProcessingTimer = -1;
      });

      return true;
   }

   public void Dispose()
   {
      _server.Stop().Wait();
   }
}
