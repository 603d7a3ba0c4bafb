/*
 * The phone host's console: launches the app on a PhoneHost and reads typed touches from standard
 * input, one a line, printing the screen whenever it changes (see README, "Start").
 *   dotnet run --project stubs/Phone [-- --backend] [--data <folder>]
 * --backend starts the backend stand-in in this process on a free loopback port and points the
 * app's manager base URL (TORRETRA_MANAGER_BASE_URL) at it; without it the app uses the URL the
 * environment gives. --data keeps the app's data (preferences) in that folder, else a new one.
 */
using System;
using System.Linq;
using System.Threading;

namespace Phone
{
    public static class Program
    {
        const string Help = "touches: tap <text> | type <field> <text> | refresh | back | answer <button> | link <url> | scan <code> | push <title>|<body>|<navigate_to> | screen | quit";

        public static int Main(string[] Args)
        {
            var DataIndex = Array.IndexOf(Args, "--data");
            var Data = DataIndex >= 0 && DataIndex + 1 < Args.Length ? Args[DataIndex + 1] : Environment.GetEnvironmentVariable("TORRETRA_APP_DATA");
            if (Args.Contains("--backend"))
            {
                var Server = Backend.BackendServer.StartAsync().GetAwaiter().GetResult();
                Environment.SetEnvironmentVariable("TORRETRA_MANAGER_BASE_URL", Backend.BackendServer.BaseUrl(Server) + "/api");
                Console.WriteLine("backend: " + Backend.BackendServer.BaseUrl(Server));
            }

            var Phone = new PhoneHost(AppData: string.IsNullOrEmpty(Data) ? null : Data);
            Console.WriteLine("app data: " + Phone.AppData);
            Console.WriteLine(Help);
            Phone.Launch();
            var Last = Settle(Phone, null);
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
                        case "refresh": Phone.Refresh(); break;
                        case "back": Phone.Back(); break;
                        case "answer": Phone.Answer(Rest); break;
                        case "link": Phone.OpenLink(Rest); break;
                        case "scan": Phone.Scan(Rest); break;
                        case "push":
                            var Parts = Rest.Split('|');
                            Phone.Push(Parts[0], Parts.ElementAtOrDefault(1) ?? "", Parts.ElementAtOrDefault(2) ?? "");
                            break;
                        case "screen": Last = null; break;
                        default: Console.WriteLine(Help); continue;
                    }
                }
                catch (Exception Exception)
                {
                    Console.WriteLine("! " + Exception.Message);
                }
                Last = Settle(Phone, Last);
            }
            Phone.Quit();
            return 0;
        }

        /// <summary>Waits until the screen stays the same for half a second (ten at most) and prints it when it differs from the last one printed.</summary>
        static string Settle(PhoneHost Phone, string Last)
        {
            string Screen = Phone.Screen(), Stable = null;
            var Since = DateTime.UtcNow;
            var Until = DateTime.UtcNow.AddSeconds(10);
            while (DateTime.UtcNow < Until)
            {
                Thread.Sleep(100);
                var Now = Phone.Crash == null ? Phone.Screen() : Screen;
                if (Now != Screen)
                {
                    Screen = Now;
                    Since = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - Since > TimeSpan.FromMilliseconds(500))
                {
                    Stable = Screen;
                    break;
                }
            }
            Screen = Stable ?? Screen;
            if (Screen != Last)
                Console.Write(Screen + Environment.NewLine);
            return Screen;
        }
    }
}
