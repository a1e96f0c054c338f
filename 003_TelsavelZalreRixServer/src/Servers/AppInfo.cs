/*
 * Carries the version string that ZalreRixServer logs when it starts.
 */
namespace Telsavel.ZalreRixServer.Servers
{
    public class AppInfo
    {
        public string Version { get; set; }
    }
}
