/*
 * The phone host: plays the Android OS and the screen for the Android head, with no device.
 *  - OS: Launch starts the main thread (its Looper, with a SynchronizationContext that posts to it)
 *    and starts the app's launcher activity ([Activity(MainLauncher = true)]). Started activities
 *    are made and run through their lifecycle (create, start, resume; the one they cover pauses and
 *    stops), a single-task activity that runs already gets the intent through OnNewIntent, and a
 *    finished one is destroyed. Notifications are kept and shown. Firebase is played too: the app's
 *    messaging service (the Service with the MESSAGING_EVENT intent filter) gets a new token at
 *    launch and each push message, off the main thread. What the app asks the phone to open (a
 *    number, a map, a web page, an e-mail, a file) is announced (Opening). Quit closes the popups, pauses, stops and
 *    destroys the activities and ends the main thread, as the app's process ends. An exception that escapes main-thread work stops the app,
 *    as on a phone (Crash).
 *  - Screen and touches: see ScreenReader, which reads what the headless Xamarin.Forms platform
 *    (Xamarin.Forms.Platform.Android.Platform) shows and finds what a touch reaches. After each of
 *    the platform's renders the screen is read again; each change is kept (Screens) and announced
 *    (ScreenChanged).
 * Each launch gets its own app data folder (TORRETRA_APP_DATA) unless one is given. Every call may
 * come from any thread; the work is done on the main thread, as the phone's input would be.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Firebase.Messaging;
using Xamarin.Forms;
using XPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace Phone
{
    public sealed class PhoneHost : ISystemServer, IDisposable
    {
        readonly Assembly _app;
        readonly Instrumentation _instrumentation = new Instrumentation();
        readonly List<Activity> _activities = new List<Activity>();
        readonly HashSet<Activity> _resumed = new HashSet<Activity>();
        readonly Dictionary<int, Notification> _notifications = new Dictionary<int, Notification>();
        readonly List<string> _screens = new List<string>();
        XPlatform _platform;
        Thread _thread;
        Handler _main;
        FirebaseMessagingService _messaging;

        /// <param name="App">The Android head's assembly; by default torretra.Android.</param>
        /// <param name="AppData">The app's data folder; by default a new empty one.</param>
        public PhoneHost(Assembly App = null, string AppData = null)
        {
            _app = App ?? Assembly.Load("torretra.Android");
            this.AppData = AppData ?? Path.Combine(Path.GetTempPath(), "torretra-phone-" + Guid.NewGuid().ToString("N"));
        }

        public string AppData { get; }

        /// <summary>The exception that stopped the app, if one did.</summary>
        public Exception Crash { get; private set; }

        /// <summary>The activity on screen, or null when none of the app's is.</summary>
        public Activity Foreground => _activities.LastOrDefault(Activity => !Activity.IsFinishing);

        /// <summary>Raised, on the asking thread, with each address the app asks the phone to open that no activity of it handles (links of the OS's other apps: tel:, mailto:, map and web pages, files).</summary>
        public event Action<string> Opening;

        public IReadOnlyList<Notification> Notifications { get { lock (_notifications) return _notifications.Values.ToList(); } }

        #region The app

        /// <summary>Starts the main thread and the launcher activity, and waits until it has run.</summary>
        public void Launch()
        {
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("TORRETRA_APP_DATA", AppData);
            SystemServer.Current = this;
            Xamarin.Essentials.OpenRecord.Added += Open;
            var Ready = new ManualResetEventSlim();
            _thread = new Thread(() =>
            {
                Looper.PrepareMainLooper();
                _main = new Handler(Looper.MainLooper);
                SynchronizationContext.SetSynchronizationContext(new MainThreadContext(_main));
                Ready.Set();
                try
                {
                    Looper.Loop();
                }
                catch (Exception Exception)
                {
                    Crash = Exception;
                    Record();
                }
            }) { Name = "main", IsBackground = true };
            _thread.Start();
            Ready.Wait();

            var Launcher = _app.GetTypes().First(Type => Type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            RunOnMain(() => Start(new Intent(Intent.ActionMain) { Component = Launcher }));
            Idle();
            RunOnMain(() =>
            {
                var Service = _app.GetTypes().FirstOrDefault(Type => typeof(FirebaseMessagingService).IsAssignableFrom(Type) &&
                    Type.GetCustomAttributes<IntentFilterAttribute>().Any(Filter => Filter.Actions.Contains("com.google.firebase.MESSAGING_EVENT")));
                _messaging = Service == null ? null : (FirebaseMessagingService)Activator.CreateInstance(Service);
            });
            if (_messaging != null)
                Task.Run(() => _messaging.OnNewToken("fcm-" + Guid.NewGuid().ToString("N"))).Wait();
            Idle();
        }

        /// <summary>Leaves the app as a phone does when it is closed: pause, stop and destroy, then the main thread ends.</summary>
        public void Quit()
        {
            if (_thread == null)
                return;
            if (Crash == null)
            {
                RunOnMain(() =>
                {
                    _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(false);
                    foreach (var Activity in _activities.ToList())
                        Close(Activity);
                });
                Looper.MainLooper.Quit();
            }
            _thread.Join();
            _thread = null;
            Xamarin.Essentials.OpenRecord.Added -= Open;
            if (SystemServer.Current == this)
                SystemServer.Current = null;
        }

        public void Dispose() => Quit();

        #endregion

        #region Main thread

        public T RunOnMain<T>(Func<T> Func)
        {
            if (Looper.MainLooper?.IsCurrentThread == true)
                return Func();
            var Done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            _main.Post(() =>
            {
                try
                {
                    Done.SetResult(Func());
                }
                catch (Exception Exception)
                {
                    Done.SetException(Exception);
                }
            });
            while (!((IAsyncResult)Done.Task).AsyncWaitHandle.WaitOne(50))
                if (Crash != null || _thread == null || !_thread.IsAlive)
                    throw new InvalidOperationException("The app is not running.", Crash);
            return Done.Task.GetAwaiter().GetResult();
        }

        public void RunOnMain(Action Action) => RunOnMain(() => { Action(); return true; });

        /// <summary>Checks the condition on the main thread until it holds (true) or the time is up (false).</summary>
        public bool WaitUntil(Func<bool> Condition, TimeSpan Timeout)
        {
            var Until = DateTime.UtcNow + Timeout;
            while (true)
            {
                if (RunOnMain(Condition))
                    return true;
                if (DateTime.UtcNow > Until)
                    return false;
                Thread.Sleep(25);
            }
        }

        /// <summary>Waits until the main thread has run all that is due now.</summary>
        void Idle()
        {
            for (var I = 0; I < 3; I++)
                RunOnMain(() => { });
        }

        sealed class MainThreadContext : SynchronizationContext
        {
            readonly Handler _handler;

            public MainThreadContext(Handler Handler)
            {
                _handler = Handler;
            }

            public override void Post(SendOrPostCallback Callback, object State) => _handler.Post(() => Callback(State));

            public override SynchronizationContext CreateCopy() => this;
        }

        #endregion

        #region ISystemServer: activities and notifications

        void ISystemServer.StartActivity(Context Caller, Intent Intent) => _main.Post(() => Start(Intent));

        void ISystemServer.FinishActivity(Activity Activity) => _main.Post(() => Finish(Activity));

        void ISystemServer.Notify(int Id, Notification Notification)
        {
            lock (_notifications)
                _notifications[Id] = Notification;
        }

        void Start(Intent Intent)
        {
            if (Intent.Component == null || !typeof(Activity).IsAssignableFrom(Intent.Component))
            {
                Open(Intent.DataString ?? Intent.Action);
                return;
            }
            var Previous = Foreground;
            var Running = _activities.LastOrDefault(Activity => Activity.GetType() == Intent.Component && !Activity.IsFinishing);
            var Mode = Intent.Component.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            if (Running != null && Mode != LaunchMode.Multiple)
            {
                Pause(Running);
                _instrumentation.CallActivityOnNewIntent(Running, Intent);
                Resume(Running);
                return;
            }
            if (Previous != null)
                Pause(Previous);
            var Started = (Activity)Activator.CreateInstance(Intent.Component);
            Started.Intent = Intent;
            _activities.Add(Started);
            _instrumentation.CallActivityOnCreate(Started, null);
            Watch(XPlatform.Current);
            if (Started.IsFinishing)
            {
                Destroy(Started);
            }
            else
            {
                _instrumentation.CallActivityOnStart(Started);
                Resume(Started);
            }
            if (Previous != null)
            {
                _instrumentation.CallActivityOnStop(Previous);
                if (Previous.IsFinishing)
                    Destroy(Previous);
            }
        }

        void Open(string Uri) => Opening?.Invoke(Uri);

        void Finish(Activity Activity)
        {
            if (!_activities.Contains(Activity))
                return;
            Close(Activity);
            if (Foreground is Activity Next)
                Resume(Next);
            else
                Record();
        }

        void Close(Activity Activity)
        {
            Pause(Activity);
            _instrumentation.CallActivityOnStop(Activity);
            Destroy(Activity);
        }

        void Pause(Activity Activity)
        {
            if (_resumed.Remove(Activity))
                _instrumentation.CallActivityOnPause(Activity);
        }

        void Resume(Activity Activity)
        {
            if (_resumed.Add(Activity))
                _instrumentation.CallActivityOnResume(Activity);
        }

        void Destroy(Activity Activity)
        {
            _activities.Remove(Activity);
            _instrumentation.CallActivityOnDestroy(Activity);
        }

        #endregion

        #region Screen

        /// <summary>Every screen shown since the launch, in order, as text (see Screen).</summary>
        public IReadOnlyList<string> Screens { get { lock (_screens) return _screens.ToList(); } }

        /// <summary>Raised on the main thread with the screen's text whenever it changes.</summary>
        public event Action<string> ScreenChanged;

        /// <summary>The platform that shows the app's pages draws the popups over them, and each of its renders is watched.</summary>
        void Watch(XPlatform Platform)
        {
            if (Platform == null || Platform == _platform)
                return;
            _platform = Platform;
            Platform.Overlays = () => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack;
            Platform.Rendered += (Sender, Arguments) => Record();
        }

        void Record()
        {
            var Text = ScreenReader.Describe(Foreground, Crash, Notifications);
            lock (_screens)
            {
                if (_screens.Count > 0 && _screens[_screens.Count - 1] == Text)
                    return;
                _screens.Add(Text);
            }
            ScreenChanged?.Invoke(Text);
        }

        #endregion

        #region Touches

        /// <summary>The screen as text: the page, its tab bar, a popup over it, an open dialog, notifications.</summary>
        public string Screen() => RunOnMain(() => ScreenReader.Describe(Foreground, Crash, Notifications));

        /// <summary>Touches what shows the text: a button, a tappable element, a list item, a tab, a dialog's button.</summary>
        public void Tap(string Text) => Touch(() => ScreenReader.Tap(Text));

        /// <summary>Types the text into the entry or editor that shows Field as its placeholder ("" for none) or text (or the open prompt, a picker's dialog too).</summary>
        public void Type(string Field, string Text) => Touch(() => ScreenReader.Type(Field, Text));

        /// <summary>Drags the thumb of the slider on screen to the value.</summary>
        public void Drag(double Value) => Touch(() => ScreenReader.Drag(Value));

        /// <summary>Slides the thumb of the slide button on screen to its other end.</summary>
        public void Swipe() => Touch(ScreenReader.Swipe);

        /// <summary>Pulls to refresh the list on screen.</summary>
        public void Refresh() => Touch(ScreenReader.Refresh);

        /// <summary>The back key: closes an open dialog, else goes to the activity on screen.</summary>
        public void Back() => Touch(() =>
        {
            if (XPlatform.Dialogs.LastOrDefault() is Xamarin.Forms.Platform.Android.PlatformDialog Dialog)
                Dialog.Cancel();
            else
                (Foreground ?? throw new InvalidOperationException("No activity of the app is on screen.")).OnBackPressed();
        });

        /// <summary>The home key, then the app again from the recent apps: the activity on screen is paused and stopped, then started and resumed.</summary>
        public void Reopen() => Touch(() =>
        {
            var Activity = Foreground ?? throw new InvalidOperationException("No activity of the app is on screen.");
            Pause(Activity);
            _instrumentation.CallActivityOnStop(Activity);
            _instrumentation.CallActivityOnStart(Activity);
            Resume(Activity);
        });

        /// <summary>Presses the button of the open alert, action sheet or prompt.</summary>
        public void Answer(string Button) => Touch(() => ScreenReader.Answer(Button));

        /// <summary>Opens an app link: the OS hands a view intent with the address to the app's activity.</summary>
        public void OpenLink(string Url) => Touch(() =>
            Start(new Intent(Intent.ActionView, Android.Net.Uri.Parse(Url)) { Component = (Foreground ?? throw new InvalidOperationException("The app is not running.")).GetType() }));

        /// <summary>Puts a code in front of the camera: the next scan reads it.</summary>
        public void Scan(string Code) => ZXing.Mobile.MobileBarcodeScanner.NextResult = Code;

        /// <summary>Delivers a push message as Firebase does, to the app's messaging service, off the main thread.</summary>
        public void Push(string Title, string Body, string NavigateTo)
        {
            if (_messaging == null)
                throw new InvalidOperationException("The app has no messaging service.");
            var Data = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(NavigateTo))
                Data["navigate_to"] = NavigateTo;
            Task.Run(() => _messaging.OnMessageReceived(new RemoteMessage(Data, Title, Body))).Wait();
            Idle();
        }

        void Touch(Action Action)
        {
            RunOnMain(Action);
            Idle();
        }

        #endregion
    }
}
