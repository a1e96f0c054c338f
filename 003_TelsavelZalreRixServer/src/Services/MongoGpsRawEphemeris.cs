/*
 * Stores one raw GPS ephemeris record as a MongoDB document keyed by Id. The ephemeris time is
 * kept as week and seconds plus UTC and GPS DateTimes, and the subframe data is packed into a
 * single string.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Telsavel.ZalreRixServer.Services
{
    /// Сырые данные из пакета GPSRAWEPHEM.
    public class MongoGpsRawEphemeris
    {
        [BsonId]
        public ObjectId Id { get; set; }

        public DateTime ReceivedTime { get; set; }

        public uint SatelliteNumber { get; set; }

        public uint EphemWeek { get; set; }

        public uint EphemSecs { get; set; }

        public DateTime UtcTime { get; set; }

        public DateTime GpsTime { get; set; }

        /// Спутниковые сообщения 1,2,3 (поля 24 бита).
        public string Subframes { get; set; }
    }
}
