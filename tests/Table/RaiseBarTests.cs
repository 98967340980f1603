/*
 * Drives the raise bar presenter on the loaded game scene, built with a sound view, a formatter
 * proxy that writes amounts as plain numbers and the recording tracker from RaiseOptionsTests. The
 * test shows six amounts with two presets and taps the pot preset through the game's input. After
 * each tap it checks the bar's current value, the values a Haxe function collected from
 * raiseValueConfirmed, and the tracked analytics event. Host.Run advances game time between taps,
 * which decides whether two taps count as one double click.
 */
using Evtero;
using Evtero.Content;
using Evtero.Resource.Package;
using Evtero.Scene.V3;
using Xunit;

namespace Tests.Table
{
    using System.Collections.Generic;
    using Host = global::Tests.Engine.Host;
    using RaiseBarControl = global::lorvinor.presenters.RaiseBarControl;
    using FastRaiseModel = global::lorvinor.presenters.FastRaiseModel;
    using RaiseOptionDataDto = global::lorvinor.data.dto.RaiseOptionDataDto;
    using SoundsGameView = global::heat.views.lobby.sounds.SoundsGameView;
    using IGameTableFormatter = global::lorvinor.formatting.gametable.IGameTableFormatter;
    using IAnalyticsTracker = global::lorvinor.controllers.analytics.IAnalyticsTracker;

    /// <summary>
    /// The raise bar's preset buttons: a click moves the bar to the preset's amount, a second click
    /// soon after also confirms the raise with it.
    /// </summary>
    public class RaiseBarTests
    {
        /// <summary>Writes every table amount as its plain number.</summary>
        public class PlainAmounts : System.Reflection.DispatchProxy
        {
            /// <summary>
            /// Answers every formatter call with its first argument as text, so the amount 320 is
            /// written as "320".
            /// </summary>
            protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
            {
                return args[0].ToString();
            }
        }

        /// <summary>
        /// Collects each value raiseValueConfirmed emits, in order, taking it from d1 unless d1 is
        /// the undefined marker, in which case the bare f1 carries it.
        /// </summary>
        private sealed class Confirmed : global::haxe.lang.Function
        {
            public readonly List<double> Values = new List<double>();

            public Confirmed() : base(1, 0)
            {
            }

            public override object __hx_invoke1_o(double f1, object d1)
            {
                Values.Add(global::haxe.lang.Runtime.toDouble(d1 == global::haxe.lang.Runtime.undefined ? f1 : d1));
                return null;
            }
        }

        private static RaiseOptionDataDto Option(double amount, string label)
        {
            var option = new RaiseOptionDataDto();
            // Action id 3 is the same raise action that RaiseOptionsTests names RaiseAction.
            option.actionId = 3;
            option.amount = amount;
            option.label = label;
            return option;
        }

        [Fact]
        public void A_preset_clicked_moves_the_bar_to_its_amount_and_clicked_twice_confirms_it()
        {
            Game game = Host.NewGame();
            var contentManager = new ContentManagerNode(null);
            contentManager.AddContent(new PackageContentManager(game, new PackageSource("Lobby", new byte[0])));
            var scene = (ContainerNode)contentManager.Load(typeof(AbstractNode), "Lobby/Games/sceneGame.object");
            game.RootNode.AddChild(scene);
            var sounds = new SoundsGameView((ContainerNode)contentManager.Load(typeof(AbstractNode), "Lobby/soundsGame.object"), contentManager);
            var analytics = System.Reflection.DispatchProxy.Create<IAnalyticsTracker, RaiseOptionsTests.Tracker>();
            var bar = new RaiseBarControl(scene.FindById<ControlNode>("raiseBar"), sounds,
                System.Reflection.DispatchProxy.Create<IGameTableFormatter, PlainAmounts>(), analytics);
            var confirmed = new Confirmed();
            bar.raiseValueConfirmed.add(confirmed);

            var amounts = new Array<double>(new double[] { 20, 40, 80, 160, 320, 640 });
            // The bar opens on index 0 of the amounts, which is why its value reads 20 before any
            // tap.
            bar.show(amounts, new global::haxe.lang.Null<int>(0, true));
            // The second preset is POT at 320. Its button gets an id so that game.Tap can find it
            // by name.
            bar.setupFastRaiseLabels(new Array<object>(new object[] { Option(80, "x2"), Option(320, "POT") }), amounts);
            ((FastRaiseModel)bar._fastRaiseModels[1]).button.Id = "potPreset";
            Assert.Equal(20, bar.get_currentValue());

            // A first tap only moves the bar from 20 to 320, and nothing is confirmed yet.
            Assert.True(game.Tap("potPreset"));
            Assert.Equal(320, bar.get_currentValue());
            Assert.Empty(confirmed.Values);

            // The immediate second tap confirms 320 once and tracks one MadeAction event: button
            // 2, named POT, not pending.
            Assert.True(game.Tap("potPreset"));
            Assert.Equal(new double[] { 320 }, confirmed.Values);
            Assert.Equal(new[] { "MadeAction 2 POT 0" }, ((RaiseOptionsTests.Tracker)(object)analytics).Events);

            // Clicks far enough apart are two single clicks.
            Host.Run(game, 400);
            // With 400 ms of game time before each tap, both taps count as single clicks, so the
            // confirmed list keeps its one entry.
            Assert.True(game.Tap("potPreset"));
            Host.Run(game, 400);
            Assert.True(game.Tap("potPreset"));
            Assert.Single(confirmed.Values);
        }
    }
}
