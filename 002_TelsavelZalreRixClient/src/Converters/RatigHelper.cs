using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public static class RatigHelper
    {
        public static string ToDisplay(this eRating rating)
        {
            return rating switch
            {
                eRating.Unknown => "Неизвестно",
                eRating.Deterioration => "Ухудшение",
                eRating.Accident => "Авария",
                eRating.Normal => "Норма",
                _ => "Неизвестно"
            };
        }

        /// <summary>
        /// Inverse of ToDisplay. The match is exact and case-sensitive, and any other text becomes
        /// Unknown. RatingColorConverter depends on this.
        /// </summary>
        public static eRating ToRating(this string rating)
        {
            return rating switch
            {
                "Неизвестно" => eRating.Unknown,
                "Ухудшение" => eRating.Deterioration,
                "Авария" => eRating.Accident,
                "Норма" => eRating.Normal,
                _ => eRating.Unknown
            };
        }
    }
}
