using System;
using Evtero;
using Evtero.Platform.Android;

namespace Tests.Engine
{
    using System.Collections.Generic;

    /// <summary>A game on the headless platform whose frames the test runs itself.</summary>
    internal static class Host
    {
        public static Game NewGame()
        {
            var game = new Game(new Platform(new Android.App.Activity(), new AndroidPlatformOptions()));
            game.Initialize();
            return game;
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

    /// <summary>A Haxe function that records how it is called (numbers for one argument).</summary>
    internal sealed class Calls : global::haxe.lang.Function
    {
        public readonly List<double> Values = new List<double>();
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
            Values.Add(d == global::haxe.lang.Runtime.undefined ? f : global::haxe.lang.Runtime.toDouble(d));
            return null;
        }
    }
}
