/*
 * Builds a three-reel, five-line reels engine on a packaged icons scene, with a plain and an
 * animated symbol render node. Game time from Host.Run drives it through an UpdateableNode.
 * Reels3x5 counts the engine's slotsStoped, slotsAccelerated and reelStoped signals through Fn and
 * Fn1. Shown reads the icon drawn at each line of a reel and checks its position and its icon. The
 * tests start and stop reels on given tapes and compare what is drawn. The last test also walks
 * SlotGameReelsModel through its states and checks its win symbols against the drawn symbols.
 */
using System;
using System.Linq;
using Evtero;
using Evtero.Content;
using Evtero.Resource.Package;
using Evtero.Scene.V3;
using Xunit;

namespace Tests.Table
{
    using System.Collections.Generic;
    using Host = global::Tests.Engine.Host;
    using SceneIconsView = global::heat.views.ext.slotMachine.slot.SceneIconsView;
    using SlotGameReelsEngine = global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameReelsEngine;
    using SlotGameSymbolRenderNode = global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode;
    using SlotGameAnimatedSymbolRenderNode = global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode;
    using SymbolModel = global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel;
    using SlotGameReelsModel = global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel;
    using SlotGameReelsState = global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState;
    using SlotGameSpinType = global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType;

    /// <summary>
    /// The slot machine's reels as the reels presenter puts them together: the engine on the icons
    /// view and render nodes, updated through a scene node, started and stopped per reel.
    /// </summary>
    public class SlotReelsTests
    {
        private const int Reels = 3;
        private const int Lines = 5;

        /// <summary>
        /// Each test gets its own game and engine. The counters and ReelsStopped change only
        /// through the engine's signals, so they stay zero and empty until a reel speeds up or
        /// stops.
        /// </summary>
        private sealed class Reels3x5
        {
            public Game Game;
            public SlotGameReelsEngine Engine;
            public SlotGameSymbolRenderNode Symbols;
            public SceneIconsView Icons;
            public int SlotsStopped;
            public int SlotsAccelerated;
            public List<int> ReelsStopped = new List<int>();

            public Reels3x5(Array<object> initialLines, Array<object> spinTapes)
            {
                Game = Host.NewGame();
                var contentManager = new ContentManagerNode(null);
                contentManager.AddContent(new PackageContentManager(Game, new PackageSource("SlotMachine", new byte[0])));
                var scene = (ContainerNode)contentManager.Load(typeof(AbstractNode), "SlotMachine/sceneIcons.object");
                var icons = Icons = new SceneIconsView(scene, contentManager);
                var holder = new ControlNode(Game, 0);
                Game.RootNode.AddChild(holder);

                // The enumerator holds both the start icons, given as lines of three reels, and
                // the tapes the reels draw from while spinning.
                var enumerator = new global::reelsengine.DefaultIconEnumerator(Reels, Lines);
                enumerator.setInitialReels(initialLines);
                enumerator.setSpinedReels(spinTapes);
                Symbols = new SlotGameSymbolRenderNode(Game);
                var animated = new SlotGameAnimatedSymbolRenderNode(Game);
                holder.AddChild(animated);
                holder.AddChild(Symbols);
                var step = new Vector2D(100f, 100f);
                // The reel area is 300 by 500, three reels by five lines in 100-pixel steps, so
                // line n draws at y = n * 100.
                var config = new global::reelsengine.DefaultReelsConfig(new Vector2D(step.X * Reels, step.Y * Lines), step, Reels, Lines);
                Engine = new SlotGameReelsEngine(Game, config, enumerator, Symbols, animated, icons);
                Engine.initialize();
                Engine.configure();
                // This node moves the engine as game time runs, so nothing moves before Host.Run.
                holder.AddChild(new global::evtero.UpdateableNode(Engine, Game));
                Engine.slotsStoped.add(new Fn(() => SlotsStopped++));
                Engine.slotsAccelerated.add(new Fn(() => SlotsAccelerated++));
                Engine.reelStoped.add(new Fn1(reel => ReelsStopped.Add(reel)));
            }

            /// <summary>The icon shown at each line of a reel, read from the drawn symbols.</summary>
            public int[] Shown(int reel)
            {
                // Exactly one visible symbol must sit at each reel and line, at y = line * 100,
                // and it must draw the icons view's field icon_ followed by its icon id. Otherwise
                // an assert fails inside Shown.
                var shown = new int[Lines];
                for (int line = 0; line < Lines; line++)
                {
                    SymbolModel[] at = Enumerable.Range(0, Symbols.drawableSymbols.length).Select(i => Symbols.drawableSymbols[i])
                        .Where(s => s.reelIndex == reel && s.lineIndex == line).ToArray();
                    Assert.Single(at);
                    Assert.True(at[0].visible);
                    Assert.Equal(line * 100f, at[0].position.Y);
                    Assert.Same(global::Reflect.field(Icons, "icon_" + at[0].iconId), at[0].symbol);
                    shown[line] = at[0].iconId;
                }
                return shown;
            }
        }

        private sealed class Fn : global::haxe.lang.Function
        {
            private readonly Action body;

            public Fn(Action body) : base(0, 0)
            {
                this.body = body;
            }

            public override object __hx_invoke0_o()
            {
                body();
                return null;
            }
        }

        private sealed class Fn1 : global::haxe.lang.Function
        {
            private readonly Action<int> body;

            public Fn1(Action<int> body) : base(1, 0)
            {
                this.body = body;
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                // The reel index comes boxed or as the bare double; a double is truncated to an
                // int.
                body(d == global::haxe.lang.Runtime.undefined ? (int)f : global::haxe.lang.Runtime.toInt(d));
                return null;
            }
        }

        /// <summary>
        /// Wraps each row in a Haxe int array inside an object array, the nested shape that the
        /// enumerator and the model take.
        /// </summary>
        private static Array<object> Lists(params int[][] rows)
        {
            return new Array<object>(rows.Select(r => (object)new Array<int>(r)).ToArray());
        }

        private static Array<object> InitialLines()
        {
            // Line-major, as the start data gives it: one row of three reels per line.
            return Lists(new[] { 1, 2, 3 }, new[] { 4, 5, 6 }, new[] { 7, 1, 2 }, new[] { 3, 4, 5 }, new[] { 6, 7, 1 });
        }

        private static Array<object> SpinTapes()
        {
            // Spin tapes are given per reel, and the third one is longer than the other two.
            return Lists(new[] { 2, 4, 6 }, new[] { 3, 5, 7 }, new[] { 1, 3, 5, 7 });
        }

        [Fact]
        public void The_reels_show_the_start_data_then_spin_and_stop_on_the_result()
        {
            var reels = new Reels3x5(InitialLines(), SpinTapes());
            // One 16 ms frame draws the start symbols before anything is read.
            Host.Run(reels.Game, 16);
            // Shown reads one column of the line-major start data. Reel 0 takes the first entry of
            // each row, 1 4 7 3 6, and reel 2 the third, 3 6 2 5 1.
            Assert.Equal(new[] { 1, 4, 7, 3, 6 }, reels.Shown(0));
            Assert.Equal(new[] { 3, 6, 2, 5, 1 }, reels.Shown(2));

            for (int reel = 0; reel < Reels; reel++)
            {
                // All reels get the same speed vector, and the third argument grows by 100 per
                // reel: 260, 360 and 460.
                reels.Engine.start(reel, new Vector2D(0f, 1240f), 260 + reel * 100);
            }
            Host.Run(reels.Game, 1000);
            // After one second slotsAccelerated has fired once for the whole set, and nothing has
            // stopped.
            Assert.Equal(1, reels.SlotsAccelerated);
            Assert.Equal(0, reels.SlotsStopped);

            int[][] result = { new[] { 7, 6, 5, 4, 3 }, new[] { 1, 1, 2, 2, 0 }, new[] { 5, 4, 3, 2, 1 } };
            for (int reel = 0; reel < Reels; reel++)
            {
                // Each stop tape lists the five icons the reel must end on, top line first, in the
                // order Shown reads them back.
                reels.Engine.stop(reel, new Array<int>(result[reel]));
            }
            // At 300 ms the reels are still stopping. Three seconds later all three have reported,
            // in any order, and slotsStoped has fired once.
            Host.Run(reels.Game, 300);
            Assert.Equal(0, reels.SlotsStopped);
            Host.Run(reels.Game, 3000);

            Assert.Equal(1, reels.SlotsStopped);
            Assert.Equal(new[] { 0, 1, 2 }, reels.ReelsStopped.OrderBy(r => r));
            for (int reel = 0; reel < Reels; reel++)
            {
                Assert.Equal(result[reel], reels.Shown(reel));
            }
        }
    
        [Fact]
        public void A_stop_asked_for_as_a_reel_starts_waits_for_full_speed_and_still_lands_on_its_tape()
        {
            var reels = new Reels3x5(InitialLines(), SpinTapes());
            Host.Run(reels.Game, 16);
            int[] tape = { 2, 2, 7, 7, 1 };
            // As the presenter snaps reels to a layout: start for 1 ms and stop at once.
            reels.Engine.start(1, new Vector2D(0f, 4096f), 1);
            // The stop is asked for while reel 1 is only starting, and the reel still lands on
            // this tape.
            reels.Engine.stop(1, new Array<int>(tape));
            Host.Run(reels.Game, 3000);

            // Only reel 1 ran, so slotsStoped fires for it alone, and reel 0, never started, still
            // shows its start column.
            Assert.Equal(1, reels.SlotsStopped);
            Assert.Equal(new[] { 1 }, reels.ReelsStopped);
            Assert.Equal(tape, reels.Shown(1));
            Assert.Equal(new[] { 1, 4, 7, 3, 6 }, reels.Shown(0));
        }
    
        /// <summary>
        /// Looks up render symbols by the index lists the model returns, so that winSymbols can be
        /// checked against what is drawn.
        /// </summary>
        private static SymbolModel[] Drawn(Reels3x5 reels, Array<int> indexes)
        {
            return Enumerable.Range(0, indexes.length).Select(i => reels.Symbols.drawableSymbols[indexes[i]]).ToArray();
        }

        [Fact]
        public void A_spin_of_the_reels_model_ends_showing_the_drawn_symbols_of_its_win_line_and_scatters()
        {
            var reels = new Reels3x5(InitialLines(), SpinTapes());
            // The test drives the model and the engine side by side, calling each model step by
            // hand in the order that the state list below checks.
            var model = new SlotGameReelsModel(InitialLines(), SpinTapes());
            var states = new List<string>();
            model.stateChanged.add(new Fn(() => states.Add(model.state.getTag())));
            Host.Run(reels.Game, 16);
            model.viewInitialized();

            model.spin(SlotGameSpinType.SpinRegular);
            int[][] result = { new[] { 7, 6, 5, 4, 3 }, new[] { 1, 6, 2, 2, 4 }, new[] { 5, 6, 1, 2, 1 } };
            var tapes = new Array<object>(result.Select(r => (object)new Array<int>(r)).ToArray());
            // Line 1 runs through the second row (cells 3, 4, 5); the scatter (icon 1) counts on the inner rows only.
            var winLines = (Array<object>)new haxe.format.JsonParser("[{\"lineID\":1,\"symbols\":[3,4,5]}]").parseRec();
            model.spinResultReceived(tapes, winLines);
            model.startingAnimationFinished();
            model.normalAnimationTimeFinished();
            for (int reel = 0; reel < Reels; reel++)
            {
                reels.Engine.start(reel, new Vector2D(0f, 1240f), 260);
                reels.Engine.stop(reel, tapes[reel]);
            }
            Host.Run(reels.Game, 3000);
            // The model's win symbols are indexes into drawableSymbols, so it gets the engine's
            // drawn symbols before the stopping animation ends.
            model.drawableSymbols = new Array<object>(Enumerable.Range(0, reels.Symbols.drawableSymbols.length).Select(i => (object)reels.Symbols.drawableSymbols[i]).ToArray());
            model.stoppingAnimationFinished();

            // Every state the model emits is recorded once, in order, ending with the result on
            // display.
            Assert.Equal(new[] { "AnimationIdle", "AnimationSpinStarting", "AnimationSpinStartingResultReceived", "AnimationSpinInProgress",
                "AnimationSpinWaitingForTimerEnd", "AnimationSpinStopping", "AnimationSpinResultDisplaying" }, states);
            // There are two index lists: the win line's symbols first, then the scatters.
            Assert.Equal(2, model.winSymbols.length);
            SymbolModel[] line = Drawn(reels, (Array<int>)model.winSymbols[0]);
            Assert.Equal(new[] { (0, 1, 6), (1, 1, 6), (2, 1, 6) }, line.Select(m => (m.reelIndex, m.lineIndex, m.iconId)));
            SymbolModel[] scatters = Drawn(reels, (Array<int>)model.winSymbols[1]);
            Assert.Equal(new[] { (2, 2, 1) }, scatters.Select(m => (m.reelIndex, m.lineIndex, m.iconId)));
        }
    }
}
