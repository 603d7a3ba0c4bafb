/*
 * Maps an alert level to the matching hint background colour from the application's resources, for
 * use in bindings.
 */
using System;
using System.Globalization;
using torretra.Services.Alerts;
using torretra.Utility;
using Xamarin.Forms;

namespace torretra.ValueConverters
{
	public class InfoTypeToColorConverter : IValueConverter
	{
		/// <summary>
		/// Each case casts a resource looked up by key to Color, and any other level gives null; a
		/// null or non-InfoType value throws on the cast.
		/// </summary>
		public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
		=> (InfoType)Value switch
		{
			InfoType.Success => (Color)Application.Current.Resources["BgHintSuccess"],
			InfoType.Warning => (Color)Application.Current.Resources["BgHintWarning"],
			InfoType.Danger => (Color)Application.Current.Resources["BgHintDanger"],
			_ => (object)null
		};

		public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture) =>
			!(bool)Value;
	}
}
