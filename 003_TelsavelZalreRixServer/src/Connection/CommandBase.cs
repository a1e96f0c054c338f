using System;
using System.Collections.Generic;
using System.Text;

namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// Базовый класс текстовых команд, передаваемых в кодировке ASCII и завершаемых CR LF.
    /// </summary>
    abstract class CommandBase : ICommandBase
    {
        /// <summary>
        /// Сериализует представление класса в строку.
        /// </summary>
        /// <returns>Строковое представление.</returns>
        protected abstract string SerializeToAsciiString();

        /// <inheritdoc cref="M:ISerializable.GetMaxByteSize"/>
        public int GetMaxByteSize()
        {
            // Fixed buffer size; the command text plus CR LF must fit in 1024 bytes, or Serialize
            // writes past the buffer.
            return 1024;
        }

        /// <inheritdoc cref="M:ISerializable.Serialize"/>
        public uint Serialize(byte[] buffer, uint offsetBits)
        {
            string commandString = SerializeToAsciiString();
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(commandString);
            // The offset is in bits and is cut down to whole bytes, so a bit offset that is not a
            // multiple of 8 is truncated.
            bytes.CopyTo(buffer, offsetBits / 8);
            long numBytes = offsetBits / 8 + bytes.Length;
            buffer[numBytes] = 13;
            buffer[numBytes + 1] = 10;
            // Bit count returned: for offset 0 and a 5-byte command, 5*8 + 0 + 16 = 56 bits, the
            // text plus CR LF.
            return (uint)(bytes.Length * 8 + offsetBits + 16);
        }

        /// <inheritdoc cref="M:ISerializable.Deserialize"/>
        public virtual uint Deserialize(byte[]buffer, uint offsetBits)
        {
            // Commands only go to the receiver; reading them back is not supported.
            throw new NotSupportedException();
        }

        public override string ToString()
        {
            return SerializeToAsciiString();
        }
    }
}
