/*
 * Paired extensions that map a rating to its Russian label and back; RatingColorConverter reads
 * text through ToRating.
 */
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public static class RatingHelper
    {
        public static string ToDisplay(this eRating rating)
        {
            return rating switch
            {
                eRating.Undef => "Неизвестно",
                eRating.Warn => "Ухудшение",
                eRating.Alarm => "Авария",
                eRating.Norm => "Норма",
                _ => "Неизвестно"
            };
        }

        public static eRating ToRating(this string rating)
        {
            // Matching is exact and case-sensitive. Null or any other string gives Undef, so
            // ToRating(ToDisplay(r)) returns r for each of the four named ratings.
            return rating switch
            {
                "Неизвестно" => eRating.Undef,
                "Ухудшение" => eRating.Warn,
                "Авария" => eRating.Alarm,
                "Норма" => eRating.Norm,
                _ => eRating.Undef
            };
        }
    }
}
