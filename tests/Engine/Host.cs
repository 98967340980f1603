using System;
using Evtero;
using Evtero.Platform;
using Evtero.Platform.Android;

namespace Tests.Engine
{
    using System.Collections.Generic;
    using System.Threading;
    using TaskUtils = global::evtero.ext.TaskUtils;

    /// <summary>A game on the headless platform whose frames the test runs itself.</summary>
    internal static class Host
    {
        public static Game NewGame()
        {
            var game = new Game(new Platform(new Android.App.Activity(), new AndroidPlatformOptions()));
            game.Initialize();
            return game;
        }

        public static void Started(Action<GameActivity> body)
        {
            var activity = new GameActivity();
            var instrumentation = new Android.App.Instrumentation();
            instrumentation.CallActivityOnCreate(activity, null);
            try
            {
                body(activity);
            }
            finally
            {
                instrumentation.CallActivityOnDestroy(activity);
                TaskUtils.initialize(null, null);
            }
        }

        /// <summary>Runs frames of 16 ms until the given game time has passed.</summary>
        public static void Run(Game game, int milliseconds)
        {
            for (int passed = 0; passed < milliseconds; passed += 16)
            {
                game.Tick(TimeSpan.FromMilliseconds(16));
            }
        }
    }

    /// <summary>Does what MainActivity does in CreateGame: sets TaskUtils up on the game thread.</summary>
    internal sealed class GameActivity : AndroidActivity
    {
        public override Game CreateGame(IPlatform platform)
        {
            var game = new Game(platform);
            TaskUtils.initialize(platform.GameThreadEnvironment, game);
            return game;
        }
    }

    /// <summary>A continuation that notes the thread it runs on and the argument it is given.</summary>
    internal sealed class OnThread : global::haxe.lang.Function
    {
        public readonly ManualResetEventSlim Ran = new ManualResetEventSlim();
        public string ThreadName;
        public object Argument;

        public OnThread() : base(1, 0)
        {
        }

        public override object __hx_invoke1_o(double f, object d)
        {
            ThreadName = Thread.CurrentThread.Name;
            Argument = d;
            Ran.Set();
            return null;
        }

        public override object __hx_invoke0_o()
        {
            return __hx_invoke1_o(0, null);
        }
    }

    /// <summary>A Haxe function that records how it is called: its arguments, and those that are numbers as numbers.</summary>
    internal sealed class Calls : global::haxe.lang.Function
    {
        public readonly List<double> Values = new List<double>();
        public readonly List<object> Arguments = new List<object>();
        public int Count;

        public Calls(int arity) : base(arity, 0)
        {
        }

        public override object __hx_invoke0_o()
        {
            Count++;
            return null;
        }

        public override object __hx_invoke1_o(double f, object d)
        {
            Count++;
            Arguments.Add(d);
            if (d == global::haxe.lang.Runtime.undefined || d is IConvertible)
            {
                Values.Add(d == global::haxe.lang.Runtime.undefined ? f : global::haxe.lang.Runtime.toDouble(d));
            }
            return null;
        }
    }
}
