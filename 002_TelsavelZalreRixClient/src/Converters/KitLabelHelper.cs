/*
 * Extension that turns a kit label into its Russian display text; the Unset value and any value
 * outside the enum share one fallback label.
 */
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public static class KitLabelHelper
    {
        public static string ToDisplay(this eKitLabel label)
        {
            switch (label)
            {
                case eKitLabel.A:
                    return "Комплект А";
                case eKitLabel.B:
                    return "Комплект В";
                case eKitLabel.Unset:
                default:
                    return "Без метки";
            }
        }
    }
}
