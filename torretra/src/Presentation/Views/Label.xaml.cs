/*
 * Shows a content view whose frame background follows the bound SetBackgroundColor string, with
 * bindable Text and IsBusy alongside it. A change to that string runs SetBackgroundColorChanged,
 * which picks one of two fixed colours unless IsBusy is set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Skeleton.Animations;

namespace torretra.Presentation.Views
{
  [ExcludeFromCodeCoverage]
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class Label : ContentView
  {
    public static readonly BindableProperty TextProperty = BindableProperty.Create(
      "Text", typeof(string), typeof(Label), string.Empty, BindingMode.TwoWay
    );

    /// <summary>
    /// The change callback is the only path that sets the frame colour; it runs after the new value
    /// is stored.
    /// </summary>
    public static readonly BindableProperty SetBackgroundColorProperty = BindableProperty.Create(
      "SetBackgroundColor", typeof(string), typeof(Label), string.Empty, BindingMode.TwoWay, null,
      (Bindable, OldValue, NewValue) => SetBackgroundColorChanged(Bindable, OldValue, NewValue)
    );

    public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(
        "IsBusy", typeof(bool), typeof(Label), false, BindingMode.TwoWay
    );

    public bool IsBusy
    {
      get { return (bool)GetValue(IsBusyProperty); }
      set { SetValue(IsBusyProperty, value); }
    }

    public Label()
    {
      InitializeComponent();
    }

    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set { SetValue(TextProperty, value); }
    }

    public string SetBackgroundColor
    {
      get { return (string)GetValue(SetBackgroundColorProperty); }
      set { SetValue(SetBackgroundColorProperty, value); }
    }

    static void SetBackgroundColorChanged(BindableObject Bindable, object OldValue, object NewValue)
    {
      // A null value fails the pattern match, so the frame keeps its current colour.
      if (!(NewValue is string str)) return;

      var Current = (Label)Bindable;

      // A change made while busy is skipped, and IsBusyProperty has no callback that reapplies it
      // later.
      if (Current.IsBusy) return;

      // Any hyphen picks the first colour: "-3.5" gives the first, and "3.5" gives the second.
      Current.Frame.BackgroundColor = Color.FromHex(
        str.Contains("-") ? "#FFE5E6" : "#E3F6D5"
      );
    }
  }
}
