namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// Bit-offset serialization shared by commands and receiver messages.
    /// </summary>
    public interface ISerializable
    {
        int GetMaxByteSize();
        uint Serialize(byte[] buffer, uint offsetBits);
        uint Deserialize(byte[] buffer, uint offsetBits);
    }
}
