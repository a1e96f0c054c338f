/*
 * Extension that gives the Russian label of a device state; undefined values share the Off label,
 * the same mapping StateConverter applies.
 */
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public static class StateHelper
    {
        public static string ToDisplay(this eState state)
        {
            switch (state)
            {
                case eState.Active:
                    return "Активный";
                case eState.Off:
                    return "Выключен";
                case eState.Reserve:
                    return "Резервный";
                default:
                    return "Выключен";
            }
        }
    }
}
