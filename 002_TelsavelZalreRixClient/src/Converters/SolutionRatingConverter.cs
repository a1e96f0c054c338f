/*
 * Converter that shows whether a rating permits a solution: only Norm gives the permitted label,
 * while every other rating and any non-rating value give the refusal label.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public class SolutionRatingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is eRating))
            {
                return "Запрещено";
            }

            var rating = (eRating) value;

            switch (rating)
            {
                case eRating.Undef:
                case eRating.Alarm:
                    return "Запрещено";
                case eRating.Norm:
                    return "Возможно";
                default:
                    return "Запрещено";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var status = value.ToString();
            // ConvertBack loses detail: the refusal label always returns Alarm, so a Warn or Undef
            // shown here comes back as Alarm; other text gives Undef.
            if (status == "Запрещено") return eRating.Alarm;
            if (status == "Возможно") return eRating.Norm;


            return eRating.Undef;
        }
    }
}
