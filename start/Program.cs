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
        private const string Help = "commands: scene (the visible nodes: id or id: text), tap <id> (<id>/<id>: a node under another), back, intent <uri> (a link opened while the game runs), quit";

        public static int Main(string[] args)
        {
            using Stubs.Servers.GameServer server = StartGameServer();
            var instrumentation = new Instrumentation();
            var activity = new MainActivity();
            instrumentation.CallActivityOnCreate(activity, null);
            instrumentation.CallActivityOnResume(activity);
            Console.WriteLine("started; " + Help);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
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
                    case "intent":
                        if (words.Length < 2)
                        {
                            Console.WriteLine("intent needs a uri");
                        }
                        else
                        {
                            // Intents reach an activity on Android's main thread, which pauses it before and resumes it after.
                            var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(words[1].Trim()));
                            ((IMarshaller)activity.Game.Platform.MainThreadEnvironment).Marshal(() =>
                            {
                                instrumentation.CallActivityOnPause(activity);
                                instrumentation.CallActivityOnNewIntent(activity, intent);
                                instrumentation.CallActivityOnResume(activity);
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
                if (activity.IsFinishing)
                {
                    Quit(instrumentation, activity);
                    return 0;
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
                server.Dispose();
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
    }
}
