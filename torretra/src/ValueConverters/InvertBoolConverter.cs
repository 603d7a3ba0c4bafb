/*
 * Flips a bool in both directions, so a binding can show the opposite of a yes/no property and
 * write the opposite back.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace torretra.ValueConverters
{
	public class InvertBoolConverter : IValueConverter
	{
		public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
			!(bool)Value;

		public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
			!(bool)Value;
	}
}
