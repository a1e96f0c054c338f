/*
 * Converts stored MongoDB documents for positions, GLONASS and GPS ephemerides, satellite details
 * and kit ratings into the shared interface types. Each ObjectId becomes its string form, and most
 * DateTimes become text in the invariant culture. It also refreshes a Solution in place from a
 * binary position packet. For a Computed solution, GetDelta measures the haversine distance from
 * the configured reference point, and GetRating compares that distance with the configured
 * tolerance to choose Norm or Alarm.
 */
using System;
using System.Globalization;
using NLog;

using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;

namespace Telsavel.ZalreRixServer.Services
{
    public static class CollectionHelper
    {
        /// <summary>
        /// Enum.Parse needs pos.Rating to hold an eRating member name, matched case-sensitively, or
        /// a numeric string. Anything else throws ArgumentException and null throws
        /// ArgumentNullException, so one bad stored value fails this conversion.
        /// </summary>
        public static Solution NewSolution(MongoPsrPosition pos)
        {
            return new Solution()
            {
                Id = pos.Id.ToString(),
                ReceivedTime = pos.ReceivedTime.ToString(CultureInfo.InvariantCulture),
                Title = pos.Title,
                SolutionStatus = pos.SolutionStatus,
                Longitude = pos.Longitude,
                Latitude = pos.Latitude,

                LatitudeSt = pos.LatitudeSt,
                LongitudeSt = pos.LongitudeSt,
                Delta = pos.Delta,
                SolDateTime = pos.SolDateTime,
                SolutionSats = pos.SolutionSats,
                TracketSats = pos.TracketSats,
                SolutionAgeSec = pos.SolutionAgeSec,
                Rating = (eRating)Enum.Parse(typeof(eRating), pos.Rating)
            };
        }

        /// Рассчитывает Рейтинг и Отклонение от заданных координат
        public static void UpdateSolution(this Solution src, ComNavBinaryPsrPosPacket packet)
        {
            // ReceivedTime is the server's current UTC time at the moment of update, not a time
            // taken from the packet.
            src.ReceivedTime = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
            src.SolutionStatus = packet.SolutionStatus.ToString();
            // Coordinates, Delta and Rating only count for a Computed solution. Any other status
            // zeroes them and forces Alarm.
            src.Longitude = Equals(packet.SolutionStatus, Parsers.ComNav.eSolutionStatus.Computed) ? packet.Longitude : 0;
            src.Latitude = Equals(packet.SolutionStatus, Parsers.ComNav.eSolutionStatus.Computed) ? packet.Latitude : 0;
            // Delta is measured from the packet's position to ZalreRixConfig.Latitude and
            // Longitude, which are read on every call, so a changed reference point applies from
            // the next packet.
            src.Delta = Equals(packet.SolutionStatus, Parsers.ComNav.eSolutionStatus.Computed)
                ? GetDelta(packet.Latitude, packet.Longitude, ZalreRixConfig.Latitude, ZalreRixConfig.Longitude) : 0;
            // GetRating is only reached here for Computed packets, so the result rests on Delta
            // compared with ZalreRixConfig.Premission.
            src.Rating = Equals(packet.SolutionStatus, Parsers.ComNav.eSolutionStatus.Computed)
              ? GetRating(src.Delta, packet.SolutionStatus.ToString()) : eRating.Alarm;
            // Standard deviations, solution time and satellite counts are copied whatever the
            // status, so they still arrive for a non-Computed packet.
            src.LatitudeSt = packet.LatitudeSd;
            src.LongitudeSt = packet.LongitudeSd;
            src.SolDateTime = packet.GpsTime.ToString();
            src.SolutionSats = packet.SolutionSats;
            src.TracketSats = packet.TracketSats;
            src.SolutionAgeSec = packet.SolutionAgeSec;
        }

        /// <summary>
        /// Haversine great-circle distance on a sphere of radius 6378.137 km, with inputs in
        /// degrees and the result in metres; the order of the two points does not matter. Example:
        /// two points 0.001 degrees of latitude apart on one meridian give dLat = 1.745e-5 rad and
        /// c about the same, so 6378.137 × 1.745e-5 km is about 111.3 m.
        /// </summary>
        private static double GetDelta(double x1Lat, double x1Long, double x0Lat, double x0Long)
        {
            double R = 6378.137;
            double dLat = x0Lat * Math.PI / 180 - x1Lat * Math.PI / 180;
            double dLon = x0Long * Math.PI / 180 - x1Long * Math.PI / 180;
            var a = Math.Sin(dLat / 2.0) * Math.Sin(dLat / 2.0) +
                     Math.Cos(x1Lat * Math.PI / 180) *
                     Math.Cos(x0Lat * Math.PI / 180) *
                     Math.Sin(dLon / 2.0) *
                     Math.Sin(dLon / 2.0);
            // c is the central angle in radians, between 0 and π for a in the range 0 to 1.
            var c = 2.0 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1.0 - a));
            var d = R * c; //in KM;
            return d * 1000.0;
        }

        /// <summary>
        /// Norm needs the Computed status and Delta no greater than Premission, so equality is
        /// Norm. Premission is compared directly with metres. Example: with Premission 5, Delta
        /// 3.2 is Norm and 7 is Alarm.
        /// </summary>
        private static eRating GetRating(double delta, string solStatus)
        {
            // The status test compares names as strings. It passes only when the packet's status
            // name equals the name of Computed in the eSolutionStatus type resolved in this file.
            if (solStatus == eSolutionStatus.Computed.ToString() && delta <= ZalreRixConfig.Premission)
            {
                return eRating.Norm;
            }

            return eRating.Alarm;
        }

        /// <summary>
        /// Copies every MongoGloEphemeris property one to one, renaming the stored lower-case names
        /// to Pascal case. Only Id and ReceivedTime change form, becoming strings.
        /// </summary>
        public static GloEphem NewGloEphem(MongoGloEphemeris glo)
        {
            return new GloEphem()
            {
                Id = glo.Id.ToString(),
                ReceivedTime = glo.ReceivedTime.ToString(CultureInfo.InvariantCulture),
                Prn = glo.Prn,
                Freqo = glo.freqo,
                SatType = glo.satType,
                Reserved1 = glo.Reserved1,
                EWeek = glo.eWeek,
                ETime = glo.eTime,
                TOffset = glo.tOffset,
                Nt = glo.Nt,
                Reserved2 = glo.Reserved2,
                Issue = glo.issue,
                Health = glo.health,
                PosX = glo.posX,
                PosY = glo.posY,
                PosZ = glo.posZ,
                VelX = glo.velX,
                VelY = glo.velY,
                VelZ = glo.velZ,
                LsAccX = glo.LsAccX,
                LsAccY = glo.LsAccY,
                LsAccZ = glo.LsAccZ,
                TauN = glo.tau_n,
                DeltaTauN = glo.delta_tau_n,
                Gamma = glo.gamma,
                Tk = glo.Tk,
                P = glo.P,
                Ft = glo.Ft,
                Age = glo.age,
                Flags = glo.Flags
            };
        }

        /// <summary>
        /// Same one-to-one copy for GPS ephemerides; a property added to MongoGpsEphemeris is not
        /// exposed until it is also assigned here.
        /// </summary>
        public static GpsEphem NewGpsEphem(MongoGpsEphemeris gps)
        {
            return new GpsEphem()
            {
                Id = gps.Id.ToString(),
                ReceivedTime = gps.ReceivedTime.ToString(CultureInfo.InvariantCulture),
                WSize = gps.wSize,
                BlFlag = gps.blFlag,
                BHealth = gps.bHealth,
                Prn = gps.Prn,
                BReserved = gps.bReserved,
                UMsgID = gps.uMsgID,
                MWIdleTime = gps.m_wIdleTime,
                Iodc = gps.iodc,
                Accuracy = gps.accuracy,
                Week = gps.week,
                Iode = gps.iode,
                Tow = gps.tow,
                Toe = gps.toe,
                Toc = gps.toc,
                Af0 = gps.af0,
                Af1 = gps.af1,
                Af2 = gps.af2,
                Ms0 = gps.Ms0,
                Deltan = gps.deltan,
                Es = gps.es,
                Roota = gps.roota,
                Omega0 = gps.omega0,
                I0 = gps.i0,
                Ws = gps.ws,
                Omegaot = gps.omegaot,
                Itoet = gps.itoet,
                Cuc = gps.Cuc,
                Cus = gps.Cus,
                Crc = gps.Crc,
                Crs = gps.Crs,
                Cic = gps.Cic,
                Cis = gps.Cis,
                Tgd = gps.tgd,
                Tgd2 = gps.tgd2,
            };
        }

        /// <summary>
        /// All three timestamps are formatted with the invariant culture, so the text does not
        /// depend on the server's regional settings.
        /// </summary>
        public static SatelliteDetail NewSatelliteDetail(MongoSatelliteDetail sat)
        {
            return new SatelliteDetail()
            {
                Id = sat.Id.ToString(),
                UtcTime = sat.UtcTime.ToString(CultureInfo.InvariantCulture),
                GpsTime = sat.GpsTime.ToString(CultureInfo.InvariantCulture),
                ReceivedTime = sat.ReceivedTime.ToString(CultureInfo.InvariantCulture),
                PrnSlot = sat.PrnSlot,
                GloFreq = sat.GloFreq,
                PsRange = sat.PsRange,
                PsRangeStd = sat.PsRangeStd,
                Adr = sat.Adr,
                AdrStd = sat.AdrStd,
                Dopp = sat.Dopp,
                CN0 = sat.CN0,
                Locktime = sat.Locktime,
                TrackingStatus = sat.TrackingStatus
            };
        }

        /// <summary>
        /// The rating fields are already strings in the stored document and pass through untouched.
        /// </summary>
        public static KitRating NewKitRating(MongoKitRating kit)
        {
            return new KitRating()
            {
                Id = kit.Id.ToString(),
                UtcTime = kit.UtcTime.ToString(CultureInfo.InvariantCulture),
                ReceivedTime = kit.ReceivedTime.ToString(CultureInfo.InvariantCulture),
                DbRating = kit.DbRating,
                RecRating = kit.RecRating,
                Rating = kit.Rating,
                State = kit.State,
                RemoteRating = kit.RemoteRating,
                RemoteState = kit.RemoteState
            };
        }
    }
}
