/*
 * Base for the tasks Keeper queues: Keeper ticks only the task at the queue head and dequeues it
 * once Complete is set, so a subclass must set Complete to let the next task run.
 */
using System;
using Telsavel.ZalreRix.Interface;
using static Telsavel.ZalreRixServer.Services.ZalreRixConfig;

namespace Telsavel.ZalreRixServer.Keepers
{
    public abstract class KeeperTask
    {
        const Int32 cPollTimeout = 200; // millisec//
        public const Int32 cRequestTimeout = 300; // millisec//
        Int32 poll_timer;
        
        public bool Complete { get; protected set; }
       
        public abstract void tick(Int32 dt);
        
//------------------------------------------
// Task engine
// 
#region Tasks and Facts

        protected KeeperTask() { }

        public virtual Boolean intent(eKeeperAction action) { return false; }
        public virtual void incomingHellow(KitContext ctx) { }
        public virtual void incomingPing(KitContext ctx) { }
        /// <summary>
        /// Keeper.Intent and Keeper.Action pass calls to the head task, so these two throw
        /// NotSupportedException there unless the subclass overrides them.
        /// </summary>
        public virtual Boolean incomingIntent(eKeeperAction action) { throw new NotSupportedException(); }
        public virtual void incomingAction(eInternalComplexAction act, Int32 arg) { throw new NotSupportedException(); }

#endregion

    }
}
