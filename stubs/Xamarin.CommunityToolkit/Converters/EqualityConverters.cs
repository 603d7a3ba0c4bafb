/*
 * Stand-in for Xamarin.CommunityToolkit's comparing converters: EnumToBoolConverter and
 * EqualConverter give whether the value equals the ConverterParameter, NotEqualConverter the opposite.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    [ExcludeFromCodeCoverage]
    public class EqualConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            Equals(Value, Parameter);

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            throw new NotSupportedException();
    }

    [ExcludeFromCodeCoverage]
    public class EnumToBoolConverter : EqualConverter
    {
    }

    [ExcludeFromCodeCoverage]
    public class NotEqualConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            !Equals(Value, Parameter);

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            throw new NotSupportedException();
    }
}
