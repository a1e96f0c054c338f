/*
 * Converter between a rating enum value and its Russian label for display, with ConvertBack
 * reading the label back to the enum.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    /// <summary>
    /// Rating as Russian text, using the same wording as RatingHelper.ToDisplay.
    /// </summary>
    public class RatingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or anything that is not a rating shows the same refusal label that
            // SolutionRatingConverter uses, not the unknown label.
            if (!(value is eRating))
            {
                return "Запрещено";
            }

            return ((eRating) value) switch
            {
                eRating.Undef => "Неизвестно",
                eRating.Warn => "Ухудшение",
                eRating.Alarm => "Авария",
                eRating.Norm => "Норма",
                _ => "Неизвестно"
            };

            
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value makes ToString throw here; the unknown label and any unmatched text
            // both come back as Undef.
            var status = value.ToString();
            if (status == "Ухудшение") return eRating.Warn;
            if (status == "Авария") return eRating.Alarm;
            if (status == "Норма") return eRating.Norm;


            return eRating.Undef;
        }
    }
}
