/*
 * Holds the server's tunable values as JSON-serialisable properties and loads one shared instance
 * into Default. Any key missing from the file keeps the initializer value below, because the
 * deserializer starts from a newly constructed Settings.
 */
using Newtonsoft.Json;

namespace Telsavel.ZalreRixServer
{
    /// <summary>
    /// The server's settings: read at start from server.settings.json in the working directory, where
    /// present, else the defaults below; Save writes them back there.
    /// </summary>
    public class Settings
    {
        private const string _cFileName = "server.settings.json";

        /// <summary>
        /// Evaluated once, on first use of the class. A malformed file makes that first access
        /// throw, and later edits to the file are not read again while the process runs.
        /// </summary>
        public static Settings Default { get; } = File.Exists(_cFileName)
            ? JsonConvert.DeserializeObject<Settings>(File.ReadAllText(_cFileName))
            : new Settings();

        public string DbConString { get; set; } = "mongodb://127.0.0.1:27017";
        public string DbName { get; set; } = "TelsavelZalreRix";
        public int DbLifeTimeInDays { get; set; } = 30;

        public string ReceiverHost { get; set; } = "127.0.0.1";
        public int ReceiverListenPort { get; set; } = 23;
        public int ReceiverCommandPort { get; set; } = 24;
        public int ResponseDelay { get; set; } = 10000;

        public int Label { get; set; } = 1;
        public string PairingSecret { get; set; } = "<client-secret>";
        public int LocalWatchdogTimeout { get; set; } = 0;
        public int AutomaticActionLimit { get; set; } = 3000;
        public int KSPTimeout { get; set; } = 1000;
        public int OfflineTimeout { get; set; } = 3000;
        public bool ShutdownComplexOnAlarmInSoloMode { get; set; } = false;
        public bool SwitсhToFailedKitForRecoveryReason { get; set; } = false;
        public bool EnableComplexAutomationByDefault { get; set; } = true;
        public int TimerTimeoutMs { get; set; } = 100;

        public string KeeperRemoteIP { get; set; } = "";
        public int KeeperPort { get; set; } = 1734;
        public int ClientPort { get; set; } = 7341;

        public string PiIP { get; set; } = "127.0.0.1";
        public int PiPort { get; set; } = 4001;

        public double Latitude { get; set; } = 50.45;
        public double Longitude { get; set; } = 30.52;
        public double Premission { get; set; } = 10;

        public void Save()
        {
            // Writes every property, including those still at their defaults, and replaces any
            // existing file.
            File.WriteAllText(_cFileName, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
