/*
 * Exposes the server's configuration as static properties, grouped into regions for the database,
 * the receiver, the TCP links and the reference coordinates. Each property is copied from
 * Settings.Default when the class is first used. Get-only properties keep that copy for the life
 * of the process. Label, PairingSecret, Latitude, Longitude and Premission have setters, so code
 * can change them at run time, and CollectionHelper reads the current reference point and
 * tolerance on every position update.
 */
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixServer.Services;



    public static class ZalreRixConfig
    {
        #region DB

        public static string DbConString { get; } = Settings.Default.DbConString;

        public static string DbName { get; } = Settings.Default.DbName;

        public static int DbLifeTimeInDays { get; } = Settings.Default.DbLifeTimeInDays;

        #endregion

        #region Receiver

        public static string ReceiverHost { get; } = Settings.Default.ReceiverHost;
		public static int ReceiverListenPort { get; } = Settings.Default.ReceiverListenPort;
		public static int ReceiverCommandPort { get; } = Settings.Default.ReceiverCommandPort;
        public static int ResponseDelay { get; } = Settings.Default.ResponseDelay;

        #endregion

        #region TCP CompNav

        /// <summary>
        /// The integer setting is cast without a range check, so a number outside eKitLabel's
        /// members gives an unnamed enum value instead of failing.
        /// </summary>
        public static eKitLabel Label { get; set; } = (eKitLabel)Settings.Default.Label;

        public static string PairingSecret { get; set; } = Settings.Default.PairingSecret;

        public static int LocalWatchdogTimeout { get; } = Settings.Default.LocalWatchdogTimeout;

        public static int AutomaticActionLimit { get; } = Settings.Default.AutomaticActionLimit;

        public static int KSPTimeout { get; } = Settings.Default.KSPTimeout;
        public static int OfflineTimeout { get; } = Settings.Default.OfflineTimeout;
        public static bool ShutdownComplexOnAlarmInSoloMode { get; } = Settings.Default.ShutdownComplexOnAlarmInSoloMode;
        public static bool SwitchToFailedKitForRecoveryReason { get; } = Settings.Default.SwitсhToFailedKitForRecoveryReason;
        public static bool EnableComplexAutomationByDefault { get; } = Settings.Default.EnableComplexAutomationByDefault;

        /// <summary>
        /// Filled from the TimerTimeoutMs setting, whose key differs from this property's name.
        /// </summary>
        public static int TimerTickTimeoutMs { get; } = Settings.Default.TimerTimeoutMs;


        #endregion

        #region TCP RC

        public static string KeeperRemoteIP { get; } = Settings.Default.KeeperRemoteIP;

        public static int KeeperPort { get; } = Settings.Default.KeeperPort;

        public static int ClientPort { get; } = Settings.Default.ClientPort;

        #endregion

        #region TCP Pi

        public static string PiIP { get; } = Settings.Default.PiIP;

        public static int PiPort { get; } = Settings.Default.PiPort;

        #endregion


        #region Координаты

        /// Заданная широта.
        public static double Latitude { get; set; } = Settings.Default.Latitude;

        /// Заданная долгота.
        public static double Longitude { get; set; } = Settings.Default.Longitude;

        /// Допустимая погрешность.
        public static double Premission { get; set; } = Settings.Default.Premission;

        #endregion
    }
