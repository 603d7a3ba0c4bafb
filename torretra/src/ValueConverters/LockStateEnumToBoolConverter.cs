/*
 * Returns true when the LockState value's name appears in the comma-separated ConverterParameter,
 * for example "Open,Closed". This lets one converter test membership in a set of states.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

using MyRent = torretra.Pages.Rental.MyRent;


namespace torretra.ValueConverters
{
    public class LockStateEnumToBoolConverter : IValueConverter
    {
        

        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {

            var SendingState = (MyRent.LockState)Value;

            var StringSeperator = new[] { "," };
            // The parts are not trimmed, so "Open, Closed" yields " Closed", which never matches
            // Closed. Parameter must be a string, and null fails here.
            var ParameterArray = ((string)Parameter).Split(StringSeperator, StringSplitOptions.None);

            var ReturnVal = ParameterArray.Contains(SendingState.ToString());

            return ReturnVal;

        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // One-way only, so ConvertBack throws.
            throw new NotImplementedException();
        }
    }
}
