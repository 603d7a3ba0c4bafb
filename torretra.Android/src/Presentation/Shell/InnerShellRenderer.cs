/*
 * Registers a Shell renderer for InnerShell whose only change is that each shell item gets a new
 * CustomBottomNavAppearance for its bottom bar.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(torretra.Presentation.Shell.InnerShell), typeof(torretra.Android.Presentation.Shell.InnerShellRenderer))]

namespace torretra.Android.Presentation.Shell {
    public class InnerShellRenderer : ShellRenderer {
        public InnerShellRenderer(Context Context) : base(Context) { }

        protected override IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem ShellItem) {
            return new CustomBottomNavAppearance();
        }
    }
}
