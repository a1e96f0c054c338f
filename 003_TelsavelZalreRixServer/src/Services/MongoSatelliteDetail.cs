/*
 * Holds one satellite measurement as a MongoDB document: three timestamps, slot and frequency
 * numbers, range values with their standard deviations, Doppler, CN0, lock time and a status
 * value.
 */
namespace Telsavel.ZalreRixServer.Services;

using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

public class MongoSatelliteDetail
{
    /// <summary>
    /// Serialized as the document's _id key.
    /// </summary>
    [BsonId]
    public ObjectId Id { get; set; }
    public DateTime UtcTime { get; set; }
    public DateTime GpsTime { get; set; }
    public DateTime ReceivedTime { get; set; }
    public uint PrnSlot { get; set; }

    public uint GloFreq { get; set; }

    public double PsRange { get; set; }
    public float PsRangeStd { get; set; }
    public double Adr { get; set; }
    public float AdrStd { get; set; }
    public float Dopp { get; set; }
    public float CN0 { get; set; }
    public float Locktime { get; set; }
    public uint TrackingStatus { get; set; }
}
