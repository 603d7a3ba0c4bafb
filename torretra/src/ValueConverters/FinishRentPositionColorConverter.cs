/*
 * Picks the app resource "TextSuccess" for true and "TextDanger" for false, so a bound bool can
 * select a color. The conversion only works one way.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace torretra.ValueConverters
{
    public class FinishRentPositionColorConverter : IValueConverter
    {

        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // The cast requires a boxed bool, and a null or non-bool value throws here.
            return (bool)Value ?
                Application.Current.Resources["TextSuccess"] :
                Application.Current.Resources["TextDanger"];
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // Changes in the view never flow back to the source.
            return null;
        }

    }
}
