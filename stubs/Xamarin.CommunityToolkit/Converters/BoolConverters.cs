/*
 * Stand-in for Xamarin.CommunityToolkit's converters that give a bool: InvertedBoolConverter
 * (not, both ways), IsNullOrEmptyConverter / IsNotNullOrEmptyConverter (null or an empty string;
 * any other object counts as set) and ListIsNullOrEmptyConverter (null or a sequence without items).
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    [ExcludeFromCodeCoverage]
    public class InvertedBoolConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            Value is bool Flag ? !Flag : throw new ArgumentException("Value is not a bool", nameof(Value));

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            Convert(Value, TargetType, Parameter, Culture);
    }

    [ExcludeFromCodeCoverage]
    public class IsNullOrEmptyConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            Value == null || Value is string Text && Text.Length == 0;

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            throw new NotSupportedException();
    }

    [ExcludeFromCodeCoverage]
    public class IsNotNullOrEmptyConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            !(bool)new IsNullOrEmptyConverter().Convert(Value, TargetType, Parameter, Culture);

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            throw new NotSupportedException();
    }

    [ExcludeFromCodeCoverage]
    public class ListIsNullOrEmptyConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            Value == null || Value is IEnumerable Items && !Items.GetEnumerator().MoveNext();

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
            throw new NotSupportedException();
    }
}
