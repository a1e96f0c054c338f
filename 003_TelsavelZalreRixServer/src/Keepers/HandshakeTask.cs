/*
 * Runs the handshake with the peer keeper as a ticked task. Each tick adds the elapsed time to two
 * timers. The task ends when the link is already connected, when 5000 ms pass without success, or
 * when a remote handshake call returns. Calls are spaced by cRequestTimeout, and the reply context
 * goes to the keeper before it selects a mode.
 */
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Services;

namespace Telsavel.ZalreRixServer.Keepers
{
    public class HandshakeTask : KeeperTask
    {
        // stop handshaking when connection timeout
        private const int cHandshakeTimeout = 5000;
        int _handshakeTimer;
        int _requestTimer;
        Keeper _keeper;
        public HandshakeTask(Keeper keeper)
        {
            _keeper = keeper;
            // The local kit takes the Master role as soon as the task is built, before any tick
            // runs.
            _keeper.LocalKit.SetRole( eRole.Master);
        }

        public override void tick(int dt)
        {
           
            _handshakeTimer += dt;
            _requestTimer += dt;

            if(_keeper.LinkState == eLinkState.Connected)
            {
                _keeper.Logger.Info($"Event: {eKeeperTaskEvent.HandshakeCompleted}");
                _keeper.SelectMode();
                Complete = true;
                return;
            }

            // connection assumed as failed
            if (_handshakeTimer >= cHandshakeTimeout)
            {
                _keeper.Logger.Error($"Event: {eKeeperTaskEvent.HandshakeFailed}");
                _keeper.SelectMode();
                _handshakeTimer = 0;
                Complete = true;
                return;
            } 

            // Throttles attempts: until _requestTimer reaches cRequestTimeout, a tick only does
            // the connection and timeout checks.
            if (_requestTimer < cRequestTimeout)
            {
                return;
            }

            try
            {

                // The call has a 200 ms deadline. A failure or timeout throws, is logged, and
                // leaves Complete false for a later attempt. The finally block restarts the
                // request interval either way.
                _keeper.putIncomingContext(_keeper.gRpcService.Handshake(_keeper.getOutgoingContext(), 200));
                _keeper.Logger.Info($"Event: {eKeeperTaskEvent.HandshakeCompleted}");
                _keeper.SelectMode();
                Complete = true;
            }
            catch
            {
                _keeper.Logger.Error($"Event: {eKeeperTaskEvent.HandshakeFailed}");
            }
            finally
            {
                _requestTimer = 0;
            }
        }
    }
}
