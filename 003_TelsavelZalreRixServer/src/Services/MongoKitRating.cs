using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Telsavel.ZalreRixServer.Services
{
    /// <summary>
    /// Ratings and states are kept as strings and copied unchanged by NewKitRating, so reading them
    /// never parses an enum, unlike Solution.Rating.
    /// </summary>
    public class MongoKitRating
    {
        [BsonId]
        public ObjectId Id { get; set; }

        public DateTime ReceivedTime { get; set; }

        public DateTime UtcTime { get; set; }

        /// Рейтинг из DB.
        public string DbRating { get; set; }

        /// Рейтинг на основе сырого рейтинга (вычисленный).
        public string RecRating { get; set; }

        /// Вычисленный рейтинг на DB (RecRating, DbRating, state, ...).
        public string Rating { get; set; }

        /// Состояние вычисленный рейтинг состояние (UID).
        public string State { get; set; }

        /// Удаленный рейтинг.
        public string RemoteRating { get; set; }

        /// Состояние удаленный рейтинг (UID).
        public string RemoteState { get; set; }
    }
}
