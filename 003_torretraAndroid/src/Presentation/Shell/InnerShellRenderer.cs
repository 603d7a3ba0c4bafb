using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace torretra.Android.Presentation.Shell {
    public class InnerShellRenderer : ShellRenderer {
        public InnerShellRenderer(Context Context) : base(Context) { }

        protected override IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem ShellItem) {
            return new CustomBottomNavAppearance();
        }
    }
}
