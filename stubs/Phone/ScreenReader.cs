/*
 * Part of the phone host: the screen. It reads what the headless Xamarin.Forms platform shows
 * (Platform.Current: the current page, the tab bar, the top popup; Platform.Dialogs) and writes it
 * as text, one line per thing a user sees: the page's title, labels, buttons [in brackets], entries
 * with their placeholder and text, switches, check boxes, radio buttons, pickers, sliders, a slide
 * button, web pages with their links, list items, the tabs, the open dialog with its buttons and the
 * notifications. Hidden elements are left
 * out; what a tap reaches is in brackets, a disabled one says so, and a selected list item is
 * marked "> ".
 * The touches find their target by the text shown: the exact text first, then text that contains
 * it, what takes a tap before what does not. A tap reaches the innermost element that takes it (a button, an element with a tap gesture or
 * a TouchEffect command, a check box, switch or radio button, a list item that can be selected),
 * as a finger does; a tab, a dialog's button, a web page's link and a popup's elements are found the
 * same way. Drag moves the slider on screen, Swipe the slide button's thumb.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Android.App;
using SlideButton = torretra.Presentation.Views.SlideButton;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace Phone
{
    internal static class ScreenReader
    {
        /// <summary>One thing on screen: the element, the text it shows and whether a tap reaches something.</summary>
        sealed class Shown
        {
            public Element Element;
            public string Text;
            public string Line;
            /// <summary>Of a link in a web page: its address.</summary>
            public string Link;
        }

        #region Screen

        public static string Describe(Activity Foreground, Exception Crash, IReadOnlyList<Notification> Notifications)
        {
            var Text = new StringBuilder();
            var Platform = XPlatform.Current;
            if (Crash != null)
                Text.AppendLine("The app has stopped: " + Crash.GetType().Name + ": " + Crash.Message);
            else if (Foreground == null)
                Text.AppendLine("(home screen: the app is not running)");
            else if (Platform?.CurrentPage is Page Page)
            {
                Text.AppendLine("== " + Title(Page) + " ==");
                foreach (var Item in Read(Page))
                    Text.AppendLine(Item.Line);
                if (Platform.TabBar is Google.Android.Material.BottomNavigation.BottomNavigationView TabBar)
                    Text.AppendLine("-- tabs: " + string.Join(" | ", Enumerable.Range(0, TabBar.Menu.Size()).Select(I => TabBar.Menu.GetItem(I))
                        .Select(Item => Item.IsChecked ? "*" + Item.TitleFormatted + "*" : "[" + Item.TitleFormatted + "]")));
                if (Platform.Overlays?.Invoke().LastOrDefault() is Page Popup)
                {
                    Text.AppendLine("-- popup: " + Title(Popup));
                    foreach (var Item in Read(Popup))
                        Text.AppendLine(Item.Line);
                }
            }
            else
                Text.AppendLine("(" + Foreground.GetType().Name + ": nothing shown yet)");

            if (XPlatform.Dialogs.LastOrDefault() is PlatformDialog Dialog)
            {
                Text.AppendLine("-- dialog: " + Dialog.Title);
                if (!string.IsNullOrEmpty(Dialog.Message))
                    Text.AppendLine(Dialog.Message);
                if (Dialog.IsPrompt)
                    Text.AppendLine("Input \"" + Dialog.Placeholder + "\": " + Dialog.Input);
                Text.AppendLine(string.Join(" ", Dialog.Buttons.Select(Button => "[" + Button + "]")));
            }
            foreach (var Notification in Notifications)
                Text.AppendLine("-- notification: " + Notification.Extras.GetString(Notification.ExtraTitle) + ": " + Notification.Extras.GetString(Notification.ExtraText));
            return Text.ToString();
        }

        static string Title(Page Page) => string.IsNullOrEmpty(Page.Title) ? Page.GetType().Name : Page.Title + " (" + Page.GetType().Name + ")";

        /// <summary>What the page shows, in order, hidden elements left out.</summary>
        static List<Shown> Read(Element Root)
        {
            var Items = new List<Shown>();
            void Visit(Element Element, bool Selected)
            {
                if (Element is VisualElement Visual && !Visual.IsVisible)
                    return;
                Selected |= Element.Parent is SelectableItemsView List && List.SelectionMode != SelectionMode.None && Element.BindingContext != null &&
                    (Equals(List.SelectedItem, Element.BindingContext) || List.SelectedItems?.Contains(Element.BindingContext) == true);
                var Text = TextOf(Element);
                if (Text != null)
                {
                    var Tappable = Target(Element) != null;
                    var Line = Element is Entry || Element is Editor ? Text
                        : Tappable || Element is Button ? "[" + Text + "]" : Text;
                    if (!IsEnabled(Element))
                        Line += " (disabled)";
                    if (Selected)
                        Line = "> " + Line;
                    Items.Add(new Shown { Element = Element, Text = Plain(Element, Text), Line = Line });
                }
                if (Element is ItemsView ItemsView && ItemsView.EmptyView is string Empty && ItemsView.ItemsSource?.Cast<object>().Any() != true)
                    Items.Add(new Shown { Element = ItemsView, Text = Empty, Line = Empty });
                if (Element is RefreshView Refresh && Refresh.IsRefreshing)
                    Items.Add(new Shown { Element = Refresh, Text = "", Line = "(refreshing)" });
                if (Element is ActivityIndicator Indicator && Indicator.IsRunning)
                    Items.Add(new Shown { Element = Indicator, Text = "", Line = "(busy)" });
                if (Element is SlideButton)
                    Items.Add(new Shown { Element = Element, Text = "", Line = "(slide button)" });
                if (Element is WebView Web && Web.Source is HtmlWebViewSource Html)
                    foreach (Match Link in Regex.Matches(Html.Html ?? "", "<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        var LinkText = WebUtility.HtmlDecode(Regex.Replace(Link.Groups[2].Value, "<[^>]*>", "")).Trim();
                        Items.Add(new Shown { Element = Web, Text = LinkText, Link = Link.Groups[1].Value, Line = "[" + LinkText + "] -> " + Link.Groups[1].Value });
                    }
                foreach (var Child in ((IElementController)Element).LogicalChildren.ToList())
                    Visit(Child, Selected);
            }
            Visit(Root, false);
            return Items;
        }

        /// <summary>The text an element shows itself, or null when it shows none; an icon font's glyph is written as its code, e.g. &lt;U+F059&gt;.</summary>
        static string TextOf(Element Element)
        {
            var Text = OwnText(Element);
            return Text == null ? null : string.Concat(Text.Select(Char => Char >= '\uE000' && Char <= '\uF8FF' ? "<U+" + ((int)Char).ToString("X4") + ">" : Char.ToString()));
        }

        static string OwnText(Element Element)
        {
            switch (Element)
            {
                case Label Label:
                    var LabelText = Label.FormattedText?.ToString() ?? Label.Text;
                    return string.IsNullOrWhiteSpace(LabelText) ? null : LabelText.Trim();
                case Button Button:
                    return Button.Text ?? "";
                case ImageButton ImageButton:
                    return (ImageButton.Source as FileImageSource)?.File ?? "image";
                case Entry Entry:
                    return "Entry \"" + Entry.Placeholder + "\": " + (Entry.IsPassword ? new string('*', Entry.Text?.Length ?? 0) : Entry.Text);
                case Editor Editor:
                    return "Editor \"" + Editor.Placeholder + "\": " + Editor.Text;
                case Switch Switch:
                    return "Switch: " + (Switch.IsToggled ? "on" : "off");
                case CheckBox CheckBox:
                    return CheckBox.IsChecked ? "[x]" : "[ ]";
                case RadioButton Radio:
                    return (Radio.IsChecked ? "(o)" : "( )") + (Radio.Content is View ? "" : " " + Radio.Content);
                case DatePicker Date:
                    return "Date: " + Date.Date.ToString(Date.Format ?? "d");
                case TimePicker Time:
                    return "Time: " + DateTime.Today.Add(Time.Time).ToString(Time.Format ?? "t");
                case Picker Picker:
                    return "Picker \"" + Picker.Title + "\": " + Picker.SelectedItem;
                case Slider Slider:
                    return "Slider: " + Slider.Value + " (" + Slider.Minimum + " to " + Slider.Maximum + ")";
                case WebView Web:
                    return "Web page: " + ((Web.Source as UrlWebViewSource)?.Url ?? (Web.Source as HtmlWebViewSource)?.Html?.Length + " characters of HTML");
                default:
                    return null;
            }
        }

        /// <summary>The text a touch names the element by: the shown text, or of a field its placeholder and text.</summary>
        static string Plain(Element Element, string Text)
        {
            switch (Element)
            {
                case RadioButton Radio:
                    return Radio.Content?.ToString();
                case Entry Entry:
                    return Entry.Placeholder ?? "";
                case Editor Editor:
                    return Editor.Placeholder ?? "";
                default:
                    return Text;
            }
        }

        static bool IsEnabled(Element Element)
        {
            for (var Item = Element; Item != null; Item = Item.Parent)
                if (Item is VisualElement Visual && !Visual.IsEnabled)
                    return false;
            return true;
        }

        #endregion

        #region Touches

        public static void Tap(string Text)
        {
            if (XPlatform.Dialogs.LastOrDefault() != null)
            {
                Answer(Text);
                return;
            }
            var Platform = XPlatform.Current ?? throw new InvalidOperationException("The app shows nothing.");
            var Popup = Platform.Overlays?.Invoke().LastOrDefault();
            if (Popup == null && Platform.TabBar != null)
            {
                var Tab = Enumerable.Range(0, Platform.TabBar.Menu.Size()).Select(I => Platform.TabBar.Menu.GetItem(I))
                    .FirstOrDefault(Item => string.Equals(Item.TitleFormatted?.ToString(), Text, StringComparison.OrdinalIgnoreCase));
                if (Tab != null)
                {
                    Platform.SelectTab(Tab);
                    return;
                }
            }
            // What takes a tap comes first: of a label and a button with the same text, the finger meets the button.
            var Shown = Find(Read(Popup ?? Platform.CurrentPage).OrderBy(Item => Item.Link == null && ScreenReader.Target(Item.Element) == null).ToList(), Text, Item => true);
            if (Shown.Link != null)
            {
                Follow((WebView)Shown.Element, Shown.Link);
                return;
            }
            var Target = ScreenReader.Target(Shown.Element) ?? throw new InvalidOperationException("Nothing takes a tap on \"" + Shown.Text + "\".");
            if (!IsEnabled(Target.Element))
                throw new InvalidOperationException("\"" + Shown.Text + "\" is disabled.");
            Target.Tap();
        }

        public static void Type(string Field, string Text)
        {
            if (XPlatform.Dialogs.LastOrDefault() is PlatformDialog Dialog && Dialog.IsPrompt)
            {
                Dialog.Input = Text;
                return;
            }
            var Shown = Find(Read(CurrentPage()), Field, Item => Item.Element is InputView);
            if (!IsEnabled(Shown.Element))
                throw new InvalidOperationException("\"" + Field + "\" is disabled.");
            ((IElementController)Shown.Element).SetValueFromRenderer(Shown.Element is Entry ? Entry.TextProperty : Editor.TextProperty, Text);
        }

        /// <summary>A finger on a link of the web page: the web view asks the app (Navigating) and, unless the app cancels, loads the address.</summary>
        static void Follow(WebView Web, string Url)
        {
            var Source = new UrlWebViewSource { Url = Url };
            var Navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, Web.Source, Url);
            ((IWebViewController)Web).SendNavigating(Navigating);
            if (Navigating.Cancel)
                return;
            ((IElementController)Web).SetValueFromRenderer(WebView.SourceProperty, Source);
            ((IWebViewController)Web).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, Source, Url, WebNavigationResult.Success));
        }

        /// <summary>Drags the thumb of the slider on screen to the value.</summary>
        public static void Drag(double Value)
        {
            var Slider = Read(CurrentPage()).Select(Item => Item.Element).OfType<Slider>().FirstOrDefault() ?? throw new InvalidOperationException("No slider is on screen.");
            if (!IsEnabled(Slider))
                throw new InvalidOperationException("The slider is disabled.");
            ((ISliderController)Slider).SendDragStarted();
            ((IElementController)Slider).SetValueFromRenderer(Slider.ValueProperty, Math.Clamp(Value, Slider.Minimum, Slider.Maximum));
            ((ISliderController)Slider).SendDragCompleted();
        }

        /// <summary>Slides the thumb of the slide button on screen to its other end: the button is laid out across the screen first, as a phone has drawn it, then its thumb is panned.</summary>
        public static void Swipe()
        {
            var Button = (SlideButton)(Read(CurrentPage()).FirstOrDefault(Item => Item.Element is SlideButton)?.Element ?? throw new InvalidOperationException("No slide button is on screen."));
            if (Button.Width <= 0)
            {
                Button.Layout(new Rectangle(0, 0, Device.Info.ScaledScreenSize.Width, Button.HeightRequest > 0 ? Button.HeightRequest : 60));
                Button.ForceLayout();
            }
            var Listener = Button.Children.FirstOrDefault(Child => Child.GestureRecognizers.OfType<PanGestureRecognizer>().Any())
                ?? throw new InvalidOperationException("The slide button takes no pan.");
            var Pan = (IPanGestureController)Listener.GestureRecognizers.OfType<PanGestureRecognizer>().First();
            var Distance = Button.Thumb.TranslationX > 0 ? -Button.Thumb.TranslationX : Button.Width - Button.Thumb.Width;
            Pan.SendPanStarted(Listener, 1);
            Pan.SendPan(Listener, Distance, 0, 1);
            Pan.SendPanCompleted(Listener, 1);
        }

        public static void Refresh()
        {
            var Page = XPlatform.Current?.CurrentPage ?? throw new InvalidOperationException("The app shows nothing.");
            var View = Page.Descendants().OfType<RefreshView>().FirstOrDefault(Refresh => Refresh.IsVisible && IsEnabled(Refresh))
                ?? throw new InvalidOperationException("Nothing on screen refreshes.");
            ((IElementController)View).SetValueFromRenderer(RefreshView.IsRefreshingProperty, true);
        }

        public static void Answer(string Button)
        {
            var Dialog = XPlatform.Dialogs.LastOrDefault() ?? throw new InvalidOperationException("No dialog is open.");
            Dialog.Answer(Dialog.Buttons.FirstOrDefault(Item => string.Equals(Item, Button, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("The dialog has no button \"" + Button + "\"."));
        }

        /// <summary>The top popup, else the page on screen.</summary>
        static Page CurrentPage()
        {
            var Platform = XPlatform.Current ?? throw new InvalidOperationException("The app shows nothing.");
            return Platform.Overlays?.Invoke().LastOrDefault() ?? Platform.CurrentPage;
        }

        /// <summary>The shown item with the text (exact first, then containing it) among those the filter takes.</summary>
        static Shown Find(List<Shown> Items, string Text, Func<Shown, bool> Filter)
        {
            var Candidates = Items.Where(Item => Item.Text != null && Filter(Item)).ToList();
            return Candidates.FirstOrDefault(Item => string.Equals(Item.Text, Text, StringComparison.OrdinalIgnoreCase))
                ?? Candidates.FirstOrDefault(Item => Item.Text.IndexOf(Text, StringComparison.OrdinalIgnoreCase) >= 0)
                ?? throw new InvalidOperationException("\"" + Text + "\" is not on screen.");
        }

        /// <summary>What a tap on the element reaches: the element or its innermost ancestor that takes taps (an input-transparent one lets it through).</summary>
        static (Element Element, Action Tap)? Target(Element Element)
        {
            for (var Item = Element; Item != null && !(Item is Page); Item = Item.Parent)
            {
                if (Item is VisualElement { InputTransparent: true })
                    continue;
                switch (Item)
                {
                    case Button Button:
                        return (Button, () => Click(Button));
                    case ImageButton ImageButton:
                        return (ImageButton, () => Click(ImageButton));
                    case CheckBox CheckBox:
                        return (CheckBox, () => ((IElementController)CheckBox).SetValueFromRenderer(CheckBox.IsCheckedProperty, !CheckBox.IsChecked));
                    case Switch Switch:
                        return (Switch, () => ((IElementController)Switch).SetValueFromRenderer(Switch.IsToggledProperty, !Switch.IsToggled));
                    case RadioButton Radio:
                        return (Radio, () => ((IElementController)Radio).SetValueFromRenderer(RadioButton.IsCheckedProperty, true));
                }
                if (Item is Label Label && Label.FormattedText?.Spans.SelectMany(Span => Span.GestureRecognizers).OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer SpanTap)
                    return (Label, () => SpanTap.SendTapped(Label));
                // As on Android, a tap reaches each of the view's tap recognizers.
                if (Item is View View && View.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() is { Count: > 0 } Taps)
                    return (View, () => Taps.ForEach(Tap => Tap.SendTapped(View)));
                if (TouchEffect.GetCommand(Item) is ICommand Command)
                    return (Item, () =>
                    {
                        if (Command.CanExecute(null))
                            Command.Execute(null);
                    });
                if (Item.Parent is SelectableItemsView List && List.SelectionMode != SelectionMode.None && Item.BindingContext != null &&
                    (List.ItemsSource?.Cast<object>().Contains(Item.BindingContext) ?? false))
                    // The list takes the touch that the item's views leave, enabled or not, as on Android.
                    return (List, () => Select(List, Item.BindingContext));
            }
            return null;
        }

        static void Click(IButtonController Button)
        {
            Button.SendPressed();
            Button.SendReleased();
            Button.SendClicked();
        }

        static void Select(SelectableItemsView List, object Item)
        {
            if (List.SelectionMode == SelectionMode.Single)
                ((IElementController)List).SetValueFromRenderer(SelectableItemsView.SelectedItemProperty, Item);
            else if (List.SelectedItems.Contains(Item))
                List.SelectedItems.Remove(Item);
            else
                List.SelectedItems.Add(Item);
        }

        #endregion
    }
}
