// The start example: plays the Android host's part for VelvaDex.Android.MainActivity, and no more.
// It creates the activity, runs OnCreate and OnResume through the Android stand-in's
// Instrumentation (OnCreate makes the platform and the game and starts the game loop), and then
// reads typed commands that stand in for the screen and the keys. The game's log goes to stderr.
// Before the activity it starts the game servers' stand-in (stubs/GameServer) in this process, on
// the port of the config the game ships with, unless another program holds that port.
using System;
using System.IO;
using Android.App;
using Evtero.Threading;
using VelvaDex.Android;

namespace Start
{
    public static class Program
    {
        private const string Help = "commands: scene (the visible nodes: id or id: text), tap <id> (<id>/<id>: a node under another; <id>#2: the second), "
            + "type [<id>: ]<text> (into the text field tapped last, or the one with the id), drag <id> <dx> <dy> (a finger moved by dx, dy pixels), back, intent <uri> (a link opened while the game runs), quit";
        private static bool restart;

        public static int Main(string[] args)
        {
            using Stubs.Servers.GameServer server = StartGameServer();
            var instrumentation = new Instrumentation();
            var activity = new MainActivity();
            instrumentation.AddMonitor(new Screen(activity.PackageName));
            instrumentation.CallActivityOnCreate(activity, null);
            instrumentation.CallActivityOnResume(activity);
            Console.WriteLine("started; " + Help);

            // Commands are read aside, so that the start ends (or restarts) as soon as the activity finishes.
            var lines = new System.Collections.Concurrent.BlockingCollection<string>();
            new System.Threading.Thread(() =>
            {
                string read;
                while ((read = Console.ReadLine()) != null)
                {
                    lines.Add(read);
                }
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();
            while (!lines.IsCompleted)
            {
                if (activity.IsFinishing)
                {
                    Quit(instrumentation, activity);
                    if (!restart)
                    {
                        return 0;
                    }
                    restart = false;
                    activity = new MainActivity();
                    instrumentation.CallActivityOnCreate(activity, null);
                    instrumentation.CallActivityOnResume(activity);
                    Console.WriteLine("restarted");
                }
                string line;
                if (!lines.TryTake(out line, 100))
                {
                    continue;
                }
                string[] words = line.TrimStart().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                switch (words[0])
                {
                    case "scene":
                        foreach (string node in activity.Game.ListVisibleNodes())
                        {
                            Console.WriteLine(node);
                        }
                        Console.WriteLine("end of scene");
                        break;
                    case "tap":
                        if (words.Length < 2)
                        {
                            Console.WriteLine("tap needs a node id");
                        }
                        else
                        {
                            Console.WriteLine(activity.Game.Tap(words[1].Trim()) ? "tapped " + words[1].Trim() : "no visible node " + words[1].Trim() + " takes a tap");
                        }
                        break;
                    case "type":
                        // "type <id>: <text>" names the field; "type <text>" types into the one with the focus.
                        System.Text.RegularExpressions.Match named = System.Text.RegularExpressions.Regex.Match(words.Length < 2 ? "" : words[1], "^(\\S+): (.*)$");
                        string field = named.Success ? named.Groups[1].Value : null, text = named.Success ? named.Groups[2].Value : words.Length < 2 ? "" : words[1];
                        Console.WriteLine(activity.Game.Type(field, text) ? "typed " + text : "no text field " + (field ?? "has the focus (tap one)"));
                        break;
                    case "drag":
                        string[] drag = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        int dx = 0, dy = 0;
                        Console.WriteLine(drag.Length == 4 && int.TryParse(drag[2], out dx) && int.TryParse(drag[3], out dy)
                            ? activity.Game.Drag(drag[1], dx, dy) ? "dragged " + drag[1] : "no visible node " + drag[1] + " takes a drag"
                            : "drag needs a node id and two distances");
                        break;
                    case "intent":
                        if (words.Length < 2)
                        {
                            Console.WriteLine("intent needs a uri");
                        }
                        else
                        {
                            // Intents reach an activity on Android's main thread, which pauses it before and resumes it after.
                            var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(words[1].Trim()));
                            MainActivity current = activity;
                            ((IMarshaller)activity.Game.Platform.MainThreadEnvironment).Marshal(() =>
                            {
                                instrumentation.CallActivityOnPause(current);
                                instrumentation.CallActivityOnNewIntent(current, intent);
                                instrumentation.CallActivityOnResume(current);
                            });
                            Console.WriteLine("intent " + words[1].Trim());
                        }
                        break;
                    case "back":
                        // Keys reach an activity on Android's main thread.
                        ((IMarshaller)activity.Game.Platform.MainThreadEnvironment).Marshal(activity.OnBackPressed);
                        Console.WriteLine(activity.IsFinishing ? "back: the activity finished" : "back");
                        break;
                    case "quit":
                        Quit(instrumentation, activity);
                        return 0;
                    default:
                        Console.WriteLine(Help);
                        break;
                }
            }
            Quit(instrumentation, activity);
            return 0;
        }

        /// <summary>
        /// The stand-in on the port of the bundled config's URL; its data folder (popups.json,
        /// config.json) is stubs/GameServer under the current folder, or the one GAMESERVER_DATA names.
        /// </summary>
        private static Stubs.Servers.GameServer StartGameServer()
        {
            var url = new Uri(((global::lorvinor.config.ConfigDto)new global::lorvinor.config.ConfigsListProvider().getConfigsList()[0]).url);
            string data = Environment.GetEnvironmentVariable("GAMESERVER_DATA") ?? Path.Combine(Environment.CurrentDirectory, "stubs", "GameServer");
            var server = new Stubs.Servers.GameServer(url.Port, data) { Log = Console.Error.WriteLine };
            try
            {
                server.Start();
                Console.Error.WriteLine("GameServer: the game servers' stand-in answers on " + server.BaseUrl);
                return server;
            }
            catch (System.Net.HttpListenerException e)
            {
                Console.Error.WriteLine("GameServer: port " + url.Port + " is taken (" + e.Message + "); the game talks to whatever holds it");
                return null;
            }
        }

        private static void Quit(Instrumentation instrumentation, MainActivity activity)
        {
            instrumentation.CallActivityOnPause(activity);
            instrumentation.CallActivityOnStop(activity);
            instrumentation.CallActivityOnDestroy(activity);
            Console.WriteLine("quit");
        }

        /// <summary>The device's screen: it shows each intent the app starts; the app's own launch intent restarts it.</summary>
        private sealed class Screen : Instrumentation.ActivityMonitor
        {
            private readonly string _package;

            public Screen(string package)
            {
                _package = package;
            }

            public override Instrumentation.ActivityResult OnStartActivity(Android.Content.Intent intent)
            {
                Console.WriteLine("started intent " + Describe(intent));
                restart |= intent.Action == Android.Content.Intent.ActionMain && intent.Package == _package;
                return null;
            }

            private static string Describe(Android.Content.Intent intent) => intent.Action + (intent.DataString == null ? "" : " " + intent.DataString)
                + (intent.GetStringExtra(Android.Content.Intent.ExtraText) is string text ? " text: " + text : "")
                + (intent.GetParcelableExtra(Android.Content.Intent.ExtraIntent) is Android.Content.Intent chosen ? " (" + Describe(chosen) + ")" : "");
        }
    }
}
