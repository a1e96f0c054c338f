/*
 * Converter between a device state and its Russian label, with the same wording as StateHelper;
 * anything that is not an eState, and any unknown value, shows as Off.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.Converters
{
    public class StateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is eState))
            {
                return "Выключен";
            }

            return ((eState) value) switch
            {
                eState.Active => "Активный",
                eState.Reserve => "Резервный",
                eState.Off => "Выключен",
                _ => "Выключен"
            };

            
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the active and reserve labels are recognised. Every other text, including the
            // Off label, yields Off, and null throws on ToString.
            var status = value.ToString();
            if (status == "Активный") return eState.Active;
            if (status == "Резервный") return eState.Reserve;


            return eState.Off;
        }
    }
}
