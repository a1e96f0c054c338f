/*
 * MongoDB document for one decoded GLONASS ephemeris. CollectionHelper.NewGloEphem turns it into a
 * GloEphem by copying each property one to one, so a property added here must also be mapped there
 * before clients can see it.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Telsavel.ZalreRixServer.Services
{
    public class MongoGloEphemeris
    {
        /// <summary>
        /// BsonId maps Id to the document's _id. The other properties use the driver's default
        /// mapping, under which the element name is the property name, so renaming a property
        /// changes the stored element name.
        /// </summary>
        [BsonId]
        public ObjectId Id { get; set; }

        public DateTime ReceivedTime { get; set; }

        public int Prn { get; set; }

        public int freqo { get; set; }

        public int satType { get; set; }

        public int Reserved1 { get; set; }

        public int eWeek { get; set; }

        public uint eTime { get; set; }

        public uint tOffset { get; set; }

        public int Nt { get; set; }

        public int Reserved2 { get; set; }

        public uint issue { get; set; }

        public uint health { get; set; }

        public double posX { get; set; }

        public double posY { get; set; }

        public double posZ { get; set; }

        public double velX { get; set; }

        public double velY { get; set; }

        public double velZ { get; set; }

        public double LsAccX { get; set; }

        public double LsAccY { get; set; }

        public double LsAccZ { get; set; }

        public double tau_n { get; set; }

        public double delta_tau_n { get; set; }

        public double gamma { get; set; }

        public uint Tk { get; set; }

        public uint P { get; set; }

        public uint Ft { get; set; }

        public uint age { get; set; }

        public uint Flags { get; set; }
    }
}
