/*
 * The phone host's console: launches the app on a PhoneHost and reads typed touches from standard
 * input, one a line, printing the screen whenever it changes (see README, "Start"). Before each
 * touch it waits until the screen has settled.
 *   dotnet run --project stubs/Phone [-- --backend] [--data <folder>]
 * --backend starts the backend stand-in in this process on a free loopback port and points the
 * app's manager base URL (TORRETRA_MANAGER_BASE_URL) and its crash report upload (TORRETRA_APPCENTER_BASE_URL)
 * at it; without it the app uses the URLs the environment gives. --data keeps the app's data
 * (preferences) in that folder, else a new one.
 */
using System;
using System.Linq;
using System.Threading;

namespace Phone
{
    public static class Program
    {
        const string Help = "touches: tap <text> | type <field> <text> | drag <value> | swipe | refresh | back | reopen | answer <button> | link <url> | scan <code> | push <title>|<body>|<navigate_to> | screen | quit";

        public static int Main(string[] Args)
        {
            var DataIndex = Array.IndexOf(Args, "--data");
            var Data = DataIndex >= 0 && DataIndex + 1 < Args.Length ? Args[DataIndex + 1] : Environment.GetEnvironmentVariable("TORRETRA_APP_DATA");
            if (Args.Contains("--backend"))
            {
                var Server = Backend.BackendServer.StartAsync().GetAwaiter().GetResult();
                Environment.SetEnvironmentVariable("TORRETRA_MANAGER_BASE_URL", Backend.BackendServer.BaseUrl(Server) + "/api");
                Environment.SetEnvironmentVariable("TORRETRA_APPCENTER_BASE_URL", Backend.BackendServer.BaseUrl(Server) + "/appcenter");
                Console.WriteLine("backend: " + Backend.BackendServer.BaseUrl(Server));
            }

            var Phone = new PhoneHost(AppData: string.IsNullOrEmpty(Data) ? null : Data);
            Console.WriteLine("app data: " + Phone.AppData);
            Console.WriteLine(Help);
            Phone.ScreenChanged += Text => Console.Write(Text + Environment.NewLine);
            Phone.Opening += Uri => Console.WriteLine("-- opened: " + Uri);
            Phone.Launch();
            Settle(Phone);
            string Line;
            while ((Line = Console.ReadLine()) != null)
            {
                var Command = Line.Trim();
                var Space = Command.IndexOf(' ');
                var Verb = Space < 0 ? Command : Command.Substring(0, Space);
                var Rest = Space < 0 ? "" : Command.Substring(Space + 1).Trim();
                if (Verb == "quit")
                    break;
                try
                {
                    switch (Verb)
                    {
                        case "": continue;
                        case "tap": Phone.Tap(Rest); break;
                        case "type":
                            var Field = Rest.StartsWith("\"") ? Rest.Substring(1, Rest.IndexOf('"', 1) - 1) : Rest.Split(' ')[0];
                            Phone.Type(Field, Rest.Substring(Rest.StartsWith("\"") ? Field.Length + 2 : Field.Length).Trim());
                            break;
                        case "drag": Phone.Drag(double.Parse(Rest, System.Globalization.CultureInfo.InvariantCulture)); break;
                        case "swipe": Phone.Swipe(); break;
                        case "refresh": Phone.Refresh(); break;
                        case "back": Phone.Back(); break;
                        case "reopen": Phone.Reopen(); break;
                        case "answer": Phone.Answer(Rest); break;
                        case "link": Phone.OpenLink(Rest); break;
                        case "scan": Phone.Scan(Rest); break;
                        case "push":
                            var Parts = Rest.Split('|');
                            Phone.Push(Parts[0], Parts.ElementAtOrDefault(1) ?? "", Parts.ElementAtOrDefault(2) ?? "");
                            break;
                        case "screen": Console.Write(Phone.Screen() + Environment.NewLine); break;
                        default: Console.WriteLine(Help); continue;
                    }
                }
                catch (Exception Exception)
                {
                    Console.WriteLine("! " + Exception.Message);
                }
                Settle(Phone);
            }
            Phone.Quit();
            return 0;
        }

        /// <summary>Waits until the screen has not changed for a second, ten seconds at most, so that a touch typed ahead finds the screen it was meant for.</summary>
        static void Settle(PhoneHost Phone)
        {
            var Count = Phone.Screens.Count;
            var Since = DateTime.UtcNow;
            var Until = DateTime.UtcNow.AddSeconds(10);
            while (DateTime.UtcNow < Until && DateTime.UtcNow - Since < TimeSpan.FromSeconds(1))
            {
                Thread.Sleep(50);
                if (Phone.Screens.Count != Count)
                {
                    Count = Phone.Screens.Count;
                    Since = DateTime.UtcNow;
                }
            }
        }
    }
}
