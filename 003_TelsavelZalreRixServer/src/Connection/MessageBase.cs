namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// Bit-offset serialization contract shared by commands and receiver messages.
    /// </summary>
    public abstract class MessageBase : ISerializable
    {
        /// <summary>Получение максимального размера сообщения.</summary>
        /// <returns>Максимальное кол-во байт сообщения после сериализации..</returns>
        public abstract int GetMaxByteSize();
        /// <summary>Сериализация сообщения.</summary>
        /// <param name="buffer">Выходной буфер.</param>
        /// <param name="offsetBits">Смещение буфера. Сериализация выполняется от начала буфера, который начинается со смещения.</param>
        /// <returns>Кол-во бит сериализованных данных.</returns>
        public abstract uint Serialize(byte[] buffer, uint offsetBits);
        /// <summary>Десериализация сообщения.</summary>
        /// <param name="buffer">Входной буфер данных для конвертации.</param>
        /// <param name="offsetBits">Смещение буфера. Сериализация выполняется от начала буфера, который начинается со смещения.</param>
        /// <returns>Кол-во бит прочитанных из буфера после десериализации.</returns>
        public abstract uint Deserialize(byte[] buffer, uint offsetBits);
    }
}
