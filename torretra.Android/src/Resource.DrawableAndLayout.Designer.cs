#pragma warning disable 1591

// The ids aapt gives the drawables in Resources/drawable and the layouts in Resources/layout (with
// Properties/AndroidManifest.xml), written as the Xamarin.Android build writes them.
namespace torretra.Android {
    public partial class Resource {
        public partial class Drawable {
            public const int baseline_visibility_black_18dp = 2130837504;

            public const int baseline_visibility_off_black_18dp = 2130837505;

            public const int Home_Active = 2130837506;

            public const int Home_Inactive = 2130837507;

            public const int More_Active = 2130837508;

            public const int More_Inactive = 2130837509;

            public const int notification_icon = 2130837510;

            public const int notification_icon_focus = 2130837511;

            public const int rentals_history_active = 2130837512;

            public const int rentals_history_inactive = 2130837513;

            public const int Trips_Active = 2130837514;

            public const int Trips_Inactive = 2130837515;
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable() {
            }
        }
        public partial class Layout {
            public const int Tabbar = 2130903040;

            public const int Toolbar = 2130903041;
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout() {
            }
        }
    }
}
#pragma warning restore 1591
