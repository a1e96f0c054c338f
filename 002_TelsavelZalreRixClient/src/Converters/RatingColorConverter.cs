/*
 * Avalonia converter that colours a rating given as its display text. The text goes through
 * RatingHelper.ToRating, and the resulting rating picks a named brush. ConvertBack maps the brush
 * back to display text.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Avalonia.Media;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public class RatingColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, a non-string or blank text gives Red, the alarm colour; text that ToRating
            // does not know becomes Undef and so Gray.
            if (!(value is string) || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return Brush.Parse("Red");
            }

            return value.ToString().ToRating() switch
            {
                eRating.Undef => Brush.Parse("Gray"),
                eRating.Warn => Brush.Parse("Yellow"),
                eRating.Alarm => Brush.Parse("Red"),
                eRating.Norm => Brush.Parse("Green"),
                _ => Brush.Parse("Gray")
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a Brush makes this cast throw.
            var brush = (Brush) value;
            if (brush == Brush.Parse("Gray")) return eRating.Undef.ToDisplay();
            if (brush == Brush.Parse("Yellow")) return eRating.Warn.ToDisplay();
            if (brush == Brush.Parse("Red")) return eRating.Alarm.ToDisplay();
            if (brush == Brush.Parse("Green")) return eRating.Norm.ToDisplay();

            return eRating.Undef.ToDisplay();
        }
    }
}
