/*
 * Chains the converters it contains, feeding each one the output of the previous one in list
 * order. It is used as one IValueConverter in bindings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace torretra.ValueConverters
{

    /// <summary>
    ///  https://stackoverflow.com/questions/2337723/can-i-apply-two-consecutive-converters-in-xaml-wpf ?
    /// </summary>
    public class ValueConverterGroup : List<IValueConverter>, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // Aggregate seeds with Value, and every converter gets the same TargetType and
            // Parameter. With [A, B] the result is B(A(Value)), and an empty group returns Value
            // unchanged.
            return this.Aggregate(Value, (current, Converter) => Converter.Convert(current, TargetType, Parameter, Culture));
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // Converting back through the chain is not supported.
            throw new NotImplementedException();
        }
    }
}
