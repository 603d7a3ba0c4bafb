/*
 * Maps an InfoType value to an application resource whose key is the enum member's name. For
 * example, Warning looks up Resources["Warning"]. Values other than Success, Warning and Danger
 * give null, and a value that is not an InfoType fails the cast.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using torretra.Services.Alerts;
using Xamarin.Forms;

namespace torretra.Presentation.Converter
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class InfoTypeToColorConverter : IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            return (InfoType)Value switch
            {
                InfoType.Success => Application.Current.Resources[InfoType.Success.ToString()],
                InfoType.Warning => Application.Current.Resources[InfoType.Warning.ToString()],
                InfoType.Danger => Application.Current.Resources[InfoType.Danger.ToString()],
                _ => null
            };
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter,
            CultureInfo Culture)
        {
            return !(bool)Value;
        }
    }
}
