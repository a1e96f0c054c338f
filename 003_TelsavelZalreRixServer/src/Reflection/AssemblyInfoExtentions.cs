/*
 * Reads an assembly's informational version attribute, giving null when the assembly carries none.
 */
using System.Reflection;

namespace Telsavel.ZalreRixServer.Reflection
{
    public static class AssemblyInfoExtentions
    {
        public static string GetInformationVersion(this Assembly assembly)
        {
            return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
        }
    }
}
