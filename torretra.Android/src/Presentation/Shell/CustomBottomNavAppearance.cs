/*
 * Styles the Android bottom navigation bar of a Xamarin.Forms Shell: its background, the checked
 * and unchecked colours for text and icons, a title size that depends on display width, and an
 * active or inactive icon for each tab chosen by its position. SetAppearance stores the view,
 * subscribes once to "ChangeTitleItem3" so a later string can replace the third tab's title, and
 * then restyles the bar. Each message restyles the whole bar again. Dispose removes the
 * subscription and clears the flag, so a later SetAppearance subscribes again.
 */
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Google.Android.Material.BottomNavigation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

namespace torretra.Android.Presentation.Shell {
    public class CustomBottomNavAppearance : IShellBottomNavViewAppearanceTracker {
        private BottomNavigationView _BottomView;
        private bool _HasSubscribedMessagingCenter;

        public void SetAppearance(BottomNavigationView BottomView, IShellAppearanceElement Appearance) {
            _BottomView = BottomView;
            // A null tint stops a bar-wide tint from being applied to the icons. SetTabBar tints
            // each item instead, and on API 22 or lower it sets a bar-wide list again.
            _BottomView.ItemIconTintList = null;

            if (!_HasSubscribedMessagingCenter) {
                MessagingCenter.Subscribe<string, string>(this, "ChangeTitleItem3", (_, Arg) => {
                    try {
                        SetTabBar(Arg);
                    } catch (Exception e) {
                        var data = new Dictionary<string, string>();
                        data.Add("_BottomView", _BottomView?.ToString());
                        data.Add("_BottomView.ItemIconTintList", _BottomView?.ItemIconTintList?.ToString());
                        data.Add("TitleItemThree", Arg);

                        Microsoft.AppCenter.Crashes.Crashes.TrackError(e, data);
                        throw (e); //We need the Exception to appear in CallStack (in AppCenterLog) - Should not be neccesary for a future Xamarin.Forms-Version
                    }
                });
                _HasSubscribedMessagingCenter = true;
            }

            SetTabBar();
        }

        private void SetTabBar(string TitleItemThree = "") {
            _BottomView.SetBackgroundColor(global::Android.Graphics.Color.ParseColor("#F8F8F8"));

            var fontSize = 12;
            // A display 1440 pixels wide or narrower gets 8 instead of 12. The AbsoluteSizeSpan
            // below is built with dip true, so the value is in density-independent pixels.
            if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Width <= 1440) {
                fontSize = 8;
            }

            // The first state set matches unchecked items (the negated StateChecked) and gives
            // them light grey; the second matches checked items. The first matching set wins, so
            // the order matters.
            var colorStateList = new ColorStateList(
                new[] {
                    new[] { -global::Android.Resource.Attribute.StateChecked },
                    new[] { global::Android.Resource.Attribute.StateChecked }
                },
                new int[] {
                    Color.ParseColor("#CCCCCC"),
                    Color.ParseColor("#006176")
                });

            _BottomView.ItemTextColor = colorStateList;

            if ((int) Build.VERSION.SdkInt <= 22) {
                _BottomView.ItemIconTintList = colorStateList;
            }

            // Icons are picked by index, so tabs 0 to 3 must stay in the order home, trips,
            // rentals history, more.
            for (int Index = 0; Index < _BottomView.Menu.Size(); Index++) {
                var menuItem = _BottomView.Menu.GetItem(Index);
                var SpannableStringBuilder = new SpannableStringBuilder(menuItem?.TitleFormatted);
                SpannableStringBuilder.SetSpan(new AbsoluteSizeSpan(fontSize, true),
                    0,
                    SpannableStringBuilder.Length(),
                    SpanTypes.ExclusiveExclusive);

                menuItem?.SetTitle(SpannableStringBuilder);

                menuItem?.SetIconTintList(colorStateList);

                switch (Index) {
                    case 0:
                        menuItem?.SetIcon(menuItem.IsChecked ? Resource.Drawable.Home_Active : Resource.Drawable.Home_Inactive);
                        break;
                    case 1:
                        menuItem?.SetIcon(menuItem.IsChecked ? Resource.Drawable.Trips_Active : Resource.Drawable.Trips_Inactive);
                        break;
                    case 2:
                        menuItem?.SetIcon(menuItem.IsChecked ? Resource.Drawable.rentals_history_active : Resource.Drawable.rentals_history_inactive);

                        // An empty title, the default when SetAppearance calls this, skips the
                        // replacement, so the third tab keeps its title.
                        if (string.IsNullOrEmpty(TitleItemThree)) continue;

                        // The new title has no size span, so it does not get fontSize.
                        menuItem?.SetTitle(new SpannableStringBuilder(TitleItemThree));

                        break;
                    case 3:
                        menuItem?.SetIcon(menuItem.IsChecked ? Resource.Drawable.More_Active : Resource.Drawable.More_Inactive);
                        break;
                }
            }
        }

        public void ResetAppearance(BottomNavigationView BottomView) { }

        public void Dispose() {
            MessagingCenter.Unsubscribe<string, string>(this, "ChangeTitleItem3");
            _HasSubscribedMessagingCenter = false;
        }
    }
}
