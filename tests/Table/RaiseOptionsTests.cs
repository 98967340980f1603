/*
 * Builds the raise action control by hand from six control nodes, each holding an action widget
 * and its btnName label, and gives its model a double and an all-in raise option. The test taps
 * the option checkboxes through the game's input. Two Haxe function listeners record the
 * actionSelected and actionUnselected signals, and a DispatchProxy tracker records the analytics
 * events. After each tap the test checks which option is pending, the model's selectedIndex and
 * the checkbox states. The Tracker proxy is also reused by RaiseBarTests.
 */
using Evtero;
using Evtero.Content;
using Evtero.Resource.Package;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Xunit;

namespace Tests.Table
{
    using System.Collections.Generic;
    using Host = global::Tests.Engine.Host;
    using RaiseOptions = global::lorvinor.PokerActionButtonControlWithRaiseOptions;
    using PokerActionModel = global::lorvinor.gametable.actions.PokerActionModel;
    using RaiseOptionDataDto = global::lorvinor.data.dto.RaiseOptionDataDto;
    using SoundsGameView = global::heat.views.lobby.sounds.SoundsGameView;

    /// <summary>
    /// The raise options beside the raise button (for example double the bet, or all in), picked in
    /// advance with their checkboxes while it is not the player's turn: one at a time, and taken
    /// back by unchecking.
    /// </summary>
    public class RaiseOptionsTests
    {
        /// <summary>
        /// These are the action ids the control reports: 3 for the raise button itself, and 5 and 6
        /// for the two raise options as this test defines them.
        /// </summary>
        private const int RaiseAction = 3, DoubleAction = 5, AllInAction = 6;

        /// <summary>
        /// One class serves both signals, one instance per arity. actionSelected calls the
        /// three-argument invoke and actionUnselected the one-argument invoke, and each call is
        /// recorded as text, for example "selected 6 500" from action id 6 and amount 500.
        /// </summary>
        private sealed class Selections : global::haxe.lang.Function
        {
            public readonly List<string> Calls = new List<string>();

            public Selections(int arity) : base(arity, 0)
            {
            }

            /// <summary>
            /// The first argument is ignored. The second is read as an int action id and the third
            /// as a double amount, each from its boxed d or, when that is undefined, from the bare
            /// f.
            /// </summary>
            public override object __hx_invoke3_o(double f1, object d1, double f2, object d2, double f3, object d3)
            {
                Calls.Add("selected " + global::haxe.lang.Runtime.toInt(d2 == global::haxe.lang.Runtime.undefined ? f2 : d2)
                    + " " + global::haxe.lang.Runtime.toDouble(d3 == global::haxe.lang.Runtime.undefined ? f3 : d3));
                return null;
            }

            public override object __hx_invoke1_o(double f1, object d1)
            {
                Calls.Add("unselected " + global::haxe.lang.Runtime.toInt(d1 == global::haxe.lang.Runtime.undefined ? f1 : d1));
                return null;
            }
        }

        /// <summary>Records the events the control tracks, as "name ButtonUsed ButtonName IsPending".</summary>
        public class Tracker : System.Reflection.DispatchProxy
        {
            public readonly List<string> Events = new List<string>();

            /// <summary>
            /// Only trackEvent is recorded, and its second argument must be a Haxe StringMap. A
            /// missing key prints as empty text, because concatenating a null object gives an empty
            /// string. Every call returns null.
            /// </summary>
            protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
            {
                if (method.Name == "trackEvent")
                {
                    var parameters = (global::haxe.ds.StringMap<object>)args[1];
                    Events.Add(args[0] + " " + parameters.@get("ButtonUsed") + " " + parameters.@get("ButtonName") + " " + parameters.@get("IsPending"));
                }
                return null;
            }
        }

        private static RaiseOptionDataDto Option(int actionId, double amount, string label)
        {
            var option = new RaiseOptionDataDto();
            option.actionId = actionId;
            option.amount = amount;
            option.label = label;
            return option;
        }

        /// <summary>A control node holding its "action" widget with the widget's "btnName" label, on the table.</summary>
        private static ControlNode Control(Game game, ControlNode table, AbstractButtonNode widget)
        {
            // Every widget gets the id action and every label the id btnName, so the ids repeat
            // across controls. The two option checkboxes are renamed below before the test taps
            // them.
            var control = new ControlNode(game, 0);
            widget.Id = "action";
            var label = new BitmapTextNode(game);
            label.Id = "btnName";
            widget.AddChild(label);
            control.AddChild(widget);
            table.AddChild(control);
            return control;
        }

        [Fact]
        public void An_option_checked_in_advance_is_the_one_pending_and_unchecking_it_takes_it_back()
        {
            Game game = Host.NewGame();
            var table = new ControlNode(game, 0);
            game.RootNode.AddChild(table);
            var option1 = new CheckBoxNode(game, 0);
            var option2 = new CheckBoxNode(game, 0);
            // Each option gets a button control and a checkbox control. Only the option checkboxes
            // are kept as widgets, so the test can read their Checked state.
            ControlNode button = Control(game, table, new ButtonNode(game, 0));
            ControlNode checkBox = Control(game, table, new CheckBoxNode(game, 0));
            ControlNode option1Button = Control(game, table, new ButtonNode(game, 0));
            ControlNode option1CheckBox = Control(game, table, option1);
            ControlNode option2Button = Control(game, table, new ButtonNode(game, 0));
            ControlNode option2CheckBox = Control(game, table, option2);

            var contentManager = new ContentManagerNode(null);
            contentManager.AddContent(new PackageContentManager(game, new PackageSource("Lobby", new byte[0])));
            var sounds = new SoundsGameView((ContainerNode)contentManager.Load(typeof(AbstractNode), "Lobby/soundsGame.object"), contentManager);

            var model = new PokerActionModel();
            model.actionId = RaiseAction;
            // Option order fixes the indexes: x2 at 40 is index 0 and ALL IN at 500 is index 1,
            // which is the value selectedIndex reports.
            model.raiseOptions = new Array<object>(new object[] { Option(DoubleAction, 40, "x2"), Option(AllInAction, 500, "ALL IN") });
            var analytics = System.Reflection.DispatchProxy.Create<global::lorvinor.controllers.analytics.IAnalyticsTracker, Tracker>();
            // The control shares the model, so the model's selectedIndex changes as the checkboxes
            // are tapped.
            var control = new RaiseOptions(null, button, checkBox, new Array<object>(), option1Button, option1CheckBox, option2Button, option2CheckBox,
                sounds, analytics, new global::lorvinor.events.EventDispatcher(), model);
            var selections = new Selections(3);
            var unselections = new Selections(1);
            control.actionSelected.add(selections);
            control.actionUnselected.add(unselections);
            // These ids replace the id action that Control gave these two checkboxes, so Tap can
            // address each one.
            option1.Id = "option1";
            option2.Id = "option2";

            // Checking the second option selects action 6 with amount 500 and makes index 1
            // pending.
            Assert.True(game.Tap("option2"));
            Assert.Equal(new[] { "selected 6 500" }, selections.Calls);
            Assert.Equal(1, model.selectedIndex);
            Assert.True(option2.Checked);

            // Checking the first option moves the choice to it; the second is cleared.
            Assert.True(game.Tap("option1"));
            // The new selection is reported as action 5 with amount 40, and option 2's checkbox is
            // cleared without an unselect call.
            Assert.Equal(new[] { "selected 6 500", "selected 5 40" }, selections.Calls);
            Assert.Equal(0, model.selectedIndex);
            Assert.True(option1.Checked);
            Assert.False(option2.Checked);

            // Unchecking it gives up the move picked in advance, named by the raise button's action.
            Assert.True(game.Tap("option1"));
            // Unchecking reports the raise action 3, not the option's own id, and adds no
            // selection.
            Assert.False(option1.Checked);
            Assert.Equal(new[] { "unselected 3" }, unselections.Calls);
            Assert.Equal(2, selections.Calls.Count);
            // Each check is tracked as MadeAction with pending flag 1 and a one-based button
            // number: ALL IN at index 1 is button 2, and x2 at index 0 is button 1. The uncheck
            // tracks nothing.
            Assert.Equal(new[] { "MadeAction 2 ALL IN 1", "MadeAction 1 x2 1" }, ((Tracker)(object)analytics).Events);
        }
    }
}
