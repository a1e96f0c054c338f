/*
 * Stores one raw GLONASS ephemeris record as a MongoDB document keyed by Id. The ephemeris time is
 * kept both as week and seconds and as UTC and GPS DateTimes, and the raw strings are held in one
 * text field.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Telsavel.ZalreRixServer.Services
{
    public class MongoGloRawEphemeris
    {
        [BsonId]
        public ObjectId Id { get; set; }

        public DateTime ReceivedTime { get; set; }

        public int SatelliteNumber { get; set; }

        public int FreqOffset { get; set; }

        public uint SignalChannel { get; set; }

        public uint EphemWeek { get; set; }

        public uint EphemSecs { get; set; }

        public DateTime UtcTime { get; set; }

        public DateTime GpsTime { get; set; }

        public string Strings { get; set; }
    }
}
