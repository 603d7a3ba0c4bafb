/*
 * A StackLayout built from its XAML markup. It exposes a bindable LabelText, which defaults to an
 * empty string and binds one way, and a ReplaceColors map from one hex color to another.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EmptyView : StackLayout
	{
		public readonly static BindableProperty LabelTextProperty =
			BindableProperty.Create("LabelText", typeof(string), typeof(EmptyView), string.Empty
				, BindingMode.OneWay);

		public Dictionary<string, string> ReplaceColors { get; set; } = new Dictionary<string, string>
		{
			{"#2A2C5A", "#006176"}
		};

		public EmptyView()
		{
			InitializeComponent();
		}

		public string LabelText
		{
			get
			{
				return (string)GetValue(LabelTextProperty);
			}
			set
			{
				SetValue(LabelTextProperty, value);
			}
		}
	}
}
