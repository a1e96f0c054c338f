/*
 * Abstract bases for receiver messages: ToString renders the message as JSON through Newtonsoft,
 * subclasses name their protocol, and the generic variant adds a typed message identifier.
 */
using Newtonsoft.Json;
using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.GnssReceiverConnection
{
    /// <summary>
    /// Базовый класс сообщений которыми обмениваются с ресивером
    /// </summary>
    public abstract class ReceiverMessageBase : MessageBase
    {
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public abstract string ProtocolId { get; }

        public object Tag { get; set; }
    }

    public abstract class ReceiverMessageBaseWithId<TMsgId> : ReceiverMessageBase
    {
        public abstract TMsgId MessageId { get; }
    }
}
