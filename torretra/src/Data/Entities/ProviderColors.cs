/*
 * JSON model for a provider's color theme. Each color is a string read from a snake_case JSON key.
 * The properties split into background colors, whose keys mostly end in _bg, and text colors.
 * Property names often do not follow their JSON keys, so payloads must be matched by key and not
 * by property name.
 */
using Newtonsoft.Json;

namespace torretra.Data.Entities
{
    public class ProviderColors
    {
        // Background Colors
        [JsonProperty("navigation_bar_bg")]
        public string BgNavigationBar { get; set; }
        [JsonProperty("buttons_bg")]
        public string BgButtons { get; set; }
        [JsonProperty("pressed_buttons_bg")]
        public string BgPressedButton { get; set; }
        [JsonProperty("inactive_buttons_bg")]
        public string BgInactiveButton { get; set; }
        [JsonProperty("success_bg")]
        public string BgHintSuccess { get; set; }
        [JsonProperty("danger_bg")]
        public string BgHintDanger { get; set; }
        [JsonProperty("warning_bg")]
        public string BgHintWarning { get; set; }
        [JsonProperty("app_bg")]
        public string BgApp { get; set; }
        [JsonProperty("menu_bg")]
        public string BgMenu { get; set; }
        /// <summary>
        /// The key refers to the active menu item, while the property is named BgActiveMeta.
        /// </summary>
        [JsonProperty("active_menu_item_bg")]
        public string BgActiveMeta { get; set; }
        [JsonProperty("highlighted_bg")]
        public string BgHighLight { get; set; }

        // Text Colors
        [JsonProperty("buttons")]
        public string TextButtons { get; set; }
        /// <summary>
        /// Text keys drop the _bg suffix, so pressed_buttons and pressed_buttons_bg form a text and
        /// background pair for the same element.
        /// </summary>
        [JsonProperty("pressed_buttons")]
        public string TextPressedButton { get; set; }
        /// <summary>
        /// A single key covers both inactive buttons and label content.
        /// </summary>
        [JsonProperty("inactive_button_and_label_content")]
        public string TextInactiveButtonAndLabel { get; set; }
        [JsonProperty("icons")]
        public string TextIcons { get; set; }
        [JsonProperty("inactive_icons")]
        public string TextInactiveIcons { get; set; }
        /// <summary>
        /// The property says continuous text, while the key is text_and_label_content.
        /// </summary>
        [JsonProperty("text_and_label_content")]
        public string TextContinuousTextAndLabelContent { get; set; }
        [JsonProperty("meta_header")]
        public string TextMetaHeader { get; set; }
        [JsonProperty("active_meta")]
        public string TextActiveMeta { get; set; }
        [JsonProperty("meta")]
        public string TextMeta { get; set; }
        /// <summary>
        /// The key headlines_and_listing is singular, while the property name is plural.
        /// </summary>
        [JsonProperty("headlines_and_listing")]
        public string TextHeadLinesAndListings { get; set; }
        [JsonProperty("sublines")]
        public string TextSubLines { get; set; }
        [JsonProperty("active_subline")]
        public string TextActiveSubLines { get; set; }
        [JsonProperty("links")]
        public string TextLinks { get; set; }
        [JsonProperty("button_links")]
        public string TextButtonLinks { get; set; }
        [JsonProperty("success")]
        public string TextSuccess { get; set; }
        /// <summary>
        /// Success, danger, warning and highlighted each have a second text color read from a key
        /// ending in _on_background.
        /// </summary>
        [JsonProperty("success_on_background")]
        public string TextSuccessOnBg { get; set; }
        [JsonProperty("danger")]
        public string TextDanger { get; set; }
        [JsonProperty("danger_on_background")]
        public string TextDangerOnBg { get; set; }
        [JsonProperty("warning")]
        public string TextWarning { get; set; }
        [JsonProperty("warning_on_background")]
        public string TextWarningOnBg { get; set; }
        [JsonProperty("highlighted")]
        public string TextHighlights { get; set; }
        [JsonProperty("highlighted_on_background")]
        public string TextHighlightsOnBg { get; set; }
    }
}
