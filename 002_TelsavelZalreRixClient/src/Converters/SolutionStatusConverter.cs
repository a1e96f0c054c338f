/*
 * Converter from a solution status name to its Russian description; ConvertBack returns the enum
 * value itself, not its name.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public class SolutionStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, non-string or blank input shows the same calculation-error text as InvalidFix
            // and any undefined value.
            if (!(value is string) || string.IsNullOrWhiteSpace(value.ToString())) return "Ошибка при расчете";
            // Unknown names make Enum.Parse throw ArgumentException instead of falling to the
            // error text.
            var status = (eSolutionStatus) Enum.Parse(typeof(eSolutionStatus), value.ToString());
            switch (status)
            {
                case eSolutionStatus.ColdStart:
                    return "Холодный старт";
                case eSolutionStatus.InsufficientObs:
                    return "Недостаточно данных";
                case eSolutionStatus.Computed:
                    return "Решение получено";
                default:
                    return "Ошибка при расчете";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var status = value.ToString();
            if (status == "Холодный старт") return eSolutionStatus.ColdStart;
            if (status == "Недостаточно данных") return eSolutionStatus.InsufficientObs;
            if (status == "Решение получено") return eSolutionStatus.Computed;
            // The error text and any unmatched string come back as InvalidFix; null makes ToString
            // throw above.
            return eSolutionStatus.InvalidFix;
        }
    }
}
