using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.Connection.Diagnostic;
using Telsavel.ZalreRixServer.GnssReceiverConnection;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;

namespace Telsavel.ZalreRixServer.Parsers.ComNav
{
  /// <summary>
  /// Finds binary frames in the byte stream: sync AA 44 12, the header, the body and a CRC-32 over
  /// header and body. Bytes outside a frame, such as the ASCII replies to commands, are skipped; a
  /// frame with a bad CRC is dropped and counted; a registered message id gives its packet.
  /// </summary>
  internal class ComNavBinaryParser : IParser
  {
    /// <summary>
    /// The largest frame the header can describe: header, body and CRC.
    /// </summary>
    public const int MaxFrameSize = byte.MaxValue + ushort.MaxValue + 4;

    private static readonly byte[] _sync = { 0xAA, 0x44, 0x12 };
    private static readonly uint[] _crcTable = CreateCrcTable();

    private readonly Diagnostic _diag;
    private readonly Dictionary<ushort, Func<ComNavPacketBase>> _packets = new Dictionary<ushort, Func<ComNavPacketBase>>();
    private readonly Subject<ReceiverMessageBase> _onMessage = new Subject<ReceiverMessageBase>();
    private readonly byte[] _frame = new byte[MaxFrameSize];
    private int _count;
    private int _frameLength;

    public ComNavBinaryParser(Diagnostic diag)
    {
      _diag = diag;
    }

    public IObservable<ReceiverMessageBase> OnMessage => _onMessage;

    public void Register(Func<ComNavPacketBase> packet)
    {
      _packets[packet().MessageId] = packet;
    }

    public void Read(byte data)
    {
      if (_count < _sync.Length && data != _sync[_count])
      {
        _count = data == _sync[0] ? 1 : 0;
        return;
      }

      _frame[_count++] = data;
      // The body length sits at 8..9 of the header, whose own length is at 3.
      if (_count == 10)
        _frameLength = _frame[3] + BitConverter.ToUInt16(_frame, 8) + 4;
      if (_count < 10 || _count < _frameLength)
        return;

      _count = 0;
      if (Crc32(_frame, _frameLength - 4) != BitConverter.ToUInt32(_frame, _frameLength - 4))
      {
        _diag.CrcErrors++;
        return;
      }

      if (!_packets.TryGetValue(BitConverter.ToUInt16(_frame, 4), out var create))
        return;
      var packet = create();
      packet.Deserialize(_frame[.._frameLength], 0);
      _diag.Messages++;
      _onMessage.OnNext(packet);
    }

    /// <summary>
    /// CRC-32 with the reflected polynomial 0xEDB88320, starting from 0, with no final XOR.
    /// </summary>
    private static uint Crc32(byte[] buffer, int count)
    {
      uint crc = 0;
      for (var i = 0; i < count; i++)
        crc = (crc >> 8) ^ _crcTable[(crc ^ buffer[i]) & 0xFF];
      return crc;
    }

    private static uint[] CreateCrcTable()
    {
      var table = new uint[256];
      for (uint i = 0; i < 256; i++)
      {
        var crc = i;
        for (var j = 0; j < 8; j++)
          crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
        table[i] = crc;
      }
      return table;
    }
  }
}
