/*
 * Converter that colours a solution status given as its enum name. Computed is Green; every other
 * status, a blank value or a non-string is Red. ConvertBack reduces a brush to one of two names.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Avalonia.Media;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public class SolutionStatusColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string) || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return Brush.Parse("Red");
            }

            // Enum.Parse is case-sensitive and throws ArgumentException for text that names no
            // member; a numeric string parses even if undefined and lands in the default Red.
            switch ((eSolutionStatus)Enum.Parse(typeof(eSolutionStatus), value.ToString()))
            {
                case eSolutionStatus.Computed:
                    return Brush.Parse("Green");
                case eSolutionStatus.InsufficientObs:
                case eSolutionStatus.ColdStart:
                case eSolutionStatus.InvalidFix:
                    return Brush.Parse("Red");
                default:
                    return Brush.Parse("Red");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((Brush) value == Brush.Parse("Red"))
            {
                return eSolutionStatus.InsufficientObs.ToString();
            }

            return eSolutionStatus.Computed.ToString();
        }
    }
}
