/*
 * Registers four bindable properties on the Info view so that a title, a message, a show flag and
 * a type string can be set or bound from XAML. Each property is owned by Info. Only the show flag
 * has a change callback, ShowInfoChanged, so it is the one value whose updates make the view act.
 * The other three hold strings with no default and no callback.
 */
using torretra.Framework.Globals.Constants;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using torretra.Framework.Essential;
using torretra.Framework.Extensions;
using torretra.Framework.Resources;
using torretra.Framework.Services;
using torretra.Presentation.Models.AppFlow;
using Plugin.BLE.Abstractions.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using NavigationPage = torretra.Framework.Essential.NavigationPage;

namespace torretra.Presentation.Views
{
    public partial class Info
    {
        /// <summary>
        /// No default value is given, so an unset title reads as null, which is the default for
        /// string.
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create(propertyName: nameof(Title),
                                                                            returnType: typeof(string),
                                                                            declaringType: typeof(Info));

        public static BindableProperty MessageProperty = BindableProperty.Create(propertyName: nameof(Message),
                                                                                returnType: typeof(string),
                                                                                declaringType: typeof(Info));

        /// <summary>
        /// This starts as false. Xamarin.Forms runs ShowInfoChanged only when the stored value
        /// really changes, so setting false again on a new instance does not call it.
        /// </summary>
        public static BindableProperty ShowInfoProperty = BindableProperty.Create(propertyName: nameof(ShowInfo),
                                                                                    returnType: typeof(bool),
                                                                                    declaringType: typeof(Info),
                                                                                    defaultValue: false,
                                                                                    propertyChanged: ShowInfoChanged);

        /// <summary>
        /// This is registered under the name ShowType, not Type, so bindings and styles must use
        /// ShowType.
        /// </summary>
        public static BindableProperty TypeProperty = BindableProperty.Create(propertyName: nameof(ShowType),
                                                                             returnType: typeof(string),
                                                                             declaringType: typeof(Info));
    }
}
