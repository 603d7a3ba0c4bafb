/*
 * Stand-in for Xamarin.CommunityToolkit's VariableMultiValueConverter: for a MultiBinding of bools,
 * ConditionType All gives true when every value is true, None when no value is true.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    public enum MultiBindingCondition
    {
        None,
        All
    }

    [ExcludeFromCodeCoverage]
    public class VariableMultiValueConverter : IMultiValueConverter
    {
        public MultiBindingCondition ConditionType { get; set; }

        public object Convert(object[] Values, Type TargetType, object Parameter, CultureInfo Culture)
        {
            var TrueCount = Values?.Count(Value => Value is true) ?? 0;

            return ConditionType == MultiBindingCondition.All
                ? Values != null && TrueCount == Values.Length
                : TrueCount == 0;
        }

        public object[] ConvertBack(object Value, Type[] TargetTypes, object Parameter, CultureInfo Culture) =>
            throw new NotSupportedException();
    }
}
