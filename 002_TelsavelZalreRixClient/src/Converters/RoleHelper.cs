/*
 * Extension that gives the Russian label for the master and slave roles, with one fallback label
 * for any other value.
 */
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public static class RoleHelper
    {
        public static string ToDisplay(this eRole role)
        {
            switch (role)
            {
                case eRole.Slave:
                    return "Ведомый";
                case eRole.Master:
                    return "Ведущий";
                default:
                    return "Неизвестно";
            }
        }
    }
}
