/*
 * MongoDB document for one decoded GPS ephemeris, made of integer header and time fields followed
 * by double-precision orbit and clock parameters. CollectionHelper.NewGpsEphem copies each
 * property into a GpsEphem one to one, so adding or renaming a property here needs a matching
 * change there.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Telsavel.ZalreRixServer.Services
{
    public class MongoGpsEphemeris
    {
        /// <summary>
        /// BsonId stores Id as the document's _id. Under the driver's default mapping, the other
        /// properties keep their own, partly lower-case, names as element names.
        /// </summary>
        [BsonId]
        public ObjectId Id { get; set; }

        public DateTime ReceivedTime { get; set; }

        public int wSize { get; set; }

        public int blFlag { get; set; }

        public int bHealth { get; set; }

        public int Prn { get; set; }

        public int bReserved { get; set; }

        public int uMsgID { get; set; }

        public int m_wIdleTime { get; set; }

        public int iodc { get; set; }

        public int accuracy { get; set; }

        public int week { get; set; }

        public int iode { get; set; }

        public int tow { get; set; }

        public double toe { get; set; }

        public double toc { get; set; }

        public double af0 { get; set; }

        public double af1 { get; set; }

        public double af2 { get; set; }

        public double Ms0 { get; set; }

        public double deltan { get; set; }

        public double es { get; set; }

        public double roota { get; set; }

        public double omega0 { get; set; }

        public double i0 { get; set; }

        public double ws { get; set; }

        public double omegaot { get; set; }

        public double itoet { get; set; }

        public double Cuc { get; set; }

        public double Cus { get; set; }

        public double Crc { get; set; }

        public double Crs { get; set; }

        public double Cic { get; set; }

        public double Cis { get; set; }

        public double tgd { get; set; }

        public double tgd2 { get; set; }
    }
}
