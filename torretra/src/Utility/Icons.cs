/*
 * Holds string constants for icons used by the UI. The first group names SVG image files, and the
 * rest are single characters from the Unicode Private Use Area that only show as icons in a font
 * mapping those code points.
 */
namespace torretra.Utility
{
    public class Icons
	{
		#region ToolBar

		/// <summary>
		/// The values are file names of SVG resources, not glyphs.
		/// </summary>
		public const string ARROW_MEDIUM_NAV_ITEM = "ic_arrow_button_link.svg";

		#endregion


		/// <summary>
		/// ATTENTION is the SVG file, while ATTENTION_ICON_FONT below is the font glyph. BLUETOOTH
		/// and BLUETOOTH_ICON_FONT are split the same way.
		/// </summary>
		public const string ATTENTION = "ic_attention.svg";

        #region LoginPage

        public const string BLUETOOTH = "ic_bluetooth.svg";
        public const string CLOSE = "ic_close.svg";
        public const string UNLOCK = "ic_unlock.svg";
        public const string PAYMENT = "ic_credits_aufladen.svg";
        public const string LOGIN = "ic_login.svg";

        #endregion LoginPage



        /// <summary>
        /// Each value is one character, so it works as Label text only when the icon font is
        /// applied.
        /// </summary>
        public const string TREE = "\ue90f";
        public const string WHEEL = "\ue910";
        public const string KEY = "\ue90e";
        public const string OK = "\ue90a";
        public const string SINGLE_ARROW_WITH_CIRCLE = "\ue901";
        public const string SINGLE_ARROW = "\ue912";
        public const string REFRESH = "\ue909";
        public const string ARROW_LEFT_RIGHT = "\ue904";
        public const string PEN = "\ue906";
        public const string CLOSED = "\ue907";
        public const string DOUBLE_ARROW_RIGHT = "\ue90c";
        public const string CLOCK = "\ue90b";
        public const string SINGLE_ARROW_DOWN = "\ue911";
        public const string BIG_ARROW_DOWN = "\ue916";
        public const string DISMISS = "\ue905";
        public const string LETTER = "\ue917";
        public const string BLUETOOTH_ICON_FONT = "\ue903";
        public const string ATTENTION_ICON_FONT = "\ue902";
        public const string RENT_START = "\ue919";
        public const string RENTS = "\ue91a";
        public const string UPLOAD = "\ue918";
        public const string SWIPE_ARROW_LEFT = "\ue913";
        public const string SWIPE_ARROW_RIGHT = "\ue914";
        public const string DEPARTURE_TAB = "\ue91e";
        public const string ARRIVAL_TAB = "\ue91d";
        /// <summary>
        /// VEHICLE_TAB and BIKE hold the same character and render the same glyph.
        /// </summary>
        public const string VEHICLE_TAB = "\ue91f";
        public const string BIKE = "\ue91f";
        public const string BIKE_WITH_CIRCLE = "\ue921";
        public const string SCANNER = "\ue922";
        public const string QR_SCANNER = "\ue924";
        public const string PERMISSION_LOCATION = "\ue925";
        public const string PERMISSION_STORAGE = "\ue926";
        public const string PERMISSION_CAMERA = "\ue927";
        public const string PERMISSION_BLUETOOTH = "\ue928";
        public const string PERMISSION_PUSH_NOTIFICATIONS = "\ue92b";
        public const string PERMISSION_INTERNET = "\ue92c";
    }
}
