/*
 * Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: Init sets Xamarin.Forms up
 * for a phone with no screen behind it. It installs the platform services (PlatformServices:
 * Android, the main thread's Looper, animations off, timers, the app's assemblies, named sizes),
 * the device (a Pixel 6, phone idiom), the system resources, registers what the app's assemblies
 * export (renderers, effects, dependencies) and hands the alerts, action sheets and prompts that
 * pages display to the platform's dialogs (Platform.Dialogs).
 */
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static readonly object _dialogOwner = new object();

        public static void Init(Context Activity, Bundle Bundle)
        {
            Device.PlatformServices = new PlatformServices(Activity);
            Device.Info = new AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            Platform.Android.Platform.ClearDialogs();

            // Each start hands the dialogs on anew (a process that ends, as a test's, takes its subscribers along).
            MessagingCenter.Unsubscribe<Page, AlertArguments>(_dialogOwner, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(_dialogOwner, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(_dialogOwner, Page.PromptSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(_dialogOwner, Page.AlertSignalName, (Sender, Arguments) => Platform.Android.Platform.Open(new PlatformDialog(Arguments)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(_dialogOwner, Page.ActionSheetSignalName, (Sender, Arguments) => Platform.Android.Platform.Open(new PlatformDialog(Arguments)));
            MessagingCenter.Subscribe<Page, PromptArguments>(_dialogOwner, Page.PromptSignalName, (Sender, Arguments) => Platform.Android.Platform.Open(new PlatformDialog(Arguments)));
        }
    }

    /// <summary>
    /// Registers a renderer for a Xamarin.Forms element type, as [assembly: ExportRenderer(typeof(Element), typeof(Renderer))].
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type Handler, Type Target) : base(Handler, Target)
        {
        }
    }
}
