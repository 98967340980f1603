/*
 * Drives the look of a card table scene by sending named string events to the state machines of
 * its widgets: the decoration, the dealer and dealer_cont, the button panel and its shadow, three
 * buttons with their action and ftueCont sub-widgets, and a checkbox. Each method builds one
 * ParamEvent<string> with a fixed event name and passes it to SendEvent on exactly one widget. No
 * method returns a value, keeps state, or calls another method here. To move several widgets
 * together, a caller makes one call per widget, in an order it chooses.
 */
using System.Runtime.CompilerServices;

using sydenor.common.ui;

using hxautofac;

using Android.Runtime;

using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.lobby.games
{
	public partial class SceneView : UIControl, IInjectable
	{
		// Methods
		public virtual void decoration_DecorationEmpty ()
		{
			// A new event object is built on each call rather than cached. The string given to the
			// constructor is its only payload and the only thing that tells the state machine
			// which transition is asked for. Editing the string changes what is sent, while the
			// method name stays the same.
			ParamEvent<string> @event = new ParamEvent<string> ("decoration_empty");
			// The widget field is dereferenced without a null check. Calling this before
			// decoration holds a widget throws NullReferenceException, and every method below
			// behaves the same way for its own field.
			this.decoration.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// The decoration events carry a "decoration_" prefix inside the string itself, unlike the
		/// dealer and button events, which have no widget prefix. The prefix is part of the name
		/// the state machine receives, so dropping it from the literal would send a different
		/// event.
		/// </summary>
		public virtual void decoration_DecorationShow ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("decoration_show");
			this.decoration.StateMachine.SendEvent (@event);
		}

		public virtual void decoration_DecorationStatic ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("decoration_static");
			this.decoration.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// The dealer group has fifteen methods, each sending one plain event name such as
		/// "default" or "knocking_left". The same fifteen names are also sent to dealer_cont by its
		/// own methods, so a name reaches both widgets only when both methods are called.
		/// </summary>
		public virtual void dealer_Default ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default");
			// "default", "default_front", "default_left" and "default_right" are four separate
			// strings. The state machine receives them as four different events, not as one event
			// with a side argument.
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_DefaultFront ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_front");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_DefaultLeft ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_left");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_DefaultRight ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_right");
			this.dealer.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// The knocking events follow the same front/left/right split as the default ones. A caller
		/// picks the side by picking the method, because none of these methods takes a parameter.
		/// </summary>
		public virtual void dealer_KnockingFront ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_front");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_KnockingLeft ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_left");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_KnockingRight ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_right");
			this.dealer.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// "turn_flop_river" is one event name for all three stages. Since the method takes no
		/// argument, a caller cannot choose a single stage through it.
		/// </summary>
		public virtual void dealer_TurnFlopRiver ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("turn_flop_river");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_CardsDistribution ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("cards_distribution");
			this.dealer.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// The three collect_cards methods mirror the front/left/right naming used above. Each one
		/// still sends a single independent event; calling the front, left and right methods in
		/// turn sends three events.
		/// </summary>
		public virtual void dealer_CollectCardsFront ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_front");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_CollectCardsLeft ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_left");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_CollectCardsRight ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_right");
			this.dealer.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// "collect_pot_and_open_cards" is sent as one event. Whatever the widget does for
		/// collecting and opening is triggered by this single name, not by two calls.
		/// </summary>
		public virtual void dealer_CollectPotAndOpenCards ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_pot_and_open_cards");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_Win ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("win");
			this.dealer.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_Wink ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("wink");
			this.dealer.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// dealer_cont gets the same fifteen plain names as dealer, in a different method order,
		/// plus fourteen "_repeat" names further down. It is driven separately from dealer: calling
		/// dealer_Default does not reach it.
		/// </summary>
		public virtual void dealer_cont_Default ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// The event string matches dealer_CardsDistribution exactly. The two methods differ only
		/// in the widget whose state machine receives the event.
		/// </summary>
		public virtual void dealer_cont_CardsDistribution ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("cards_distribution");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectCardsFront ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_front");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectCardsLeft ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_left");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectCardsRight ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_right");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectPotAndOpenCards ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_pot_and_open_cards");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_DefaultFront ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_front");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_DefaultLeft ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_left");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_DefaultRight ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_right");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_KnockingFront ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_front");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_KnockingLeft ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_left");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_KnockingRight ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_right");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_TurnFlopRiver ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("turn_flop_river");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// "win" and "wink" differ by one letter. Swapping them in a literal would still compile
		/// and quietly send the other event.
		/// </summary>
		public virtual void dealer_cont_Win ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("win");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_Wink ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("wink");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// Each repeat name is the plain name with "_repeat" added; for example,
		/// dealer_cont_KnockingLeftRepeat sends "knocking_left_repeat". "default" has no repeat
		/// form, which is why there are fourteen repeat methods against fifteen plain ones, and
		/// dealer itself is sent no repeat event.
		/// </summary>
		public virtual void dealer_cont_CardsDistributionRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("cards_distribution_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectCardsFrontRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_front_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectCardsLeftRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_left_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectCardsRightRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_cards_right_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_CollectPotAndOpenCardsRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("collect_pot_and_open_cards_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		/// <summary>
		/// Only the three sided default events have repeat forms ("default_front_repeat" and so
		/// on). Code that wants a repeating plain default has no method here to call.
		/// </summary>
		public virtual void dealer_cont_DefaultFrontRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_front_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_DefaultLeftRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_left_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_DefaultRightRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("default_right_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_KnockingFrontRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_front_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_KnockingLeftRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_left_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_KnockingRightRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("knocking_right_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_TurnFlopRiverRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("turn_flop_river_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_WinRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("win_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}

		public virtual void dealer_cont_WinkRepeat ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("wink_repeat");
			this.dealer_cont.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// panelBtnsShadow and panelBtns use the same three names: "empty", "show_panel" and
		/// "hide_panel". Showing or hiding the panel together with its shadow takes two calls, one
		/// per widget.
		/// </summary>
		public virtual void panelBtnsShadow_Empty ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("empty");
			this.panelBtnsShadow.StateMachine.SendEvent (@event);
		}

		public virtual void panelBtnsShadow_ShowPanel ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show_panel");
			this.panelBtnsShadow.StateMachine.SendEvent (@event);
		}

		public virtual void panelBtnsShadow_HidePanel ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide_panel");
			this.panelBtnsShadow.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// These strings are identical to the shadow's. A rename in one group must be made in the
		/// other for the two widgets to keep receiving matching events.
		/// </summary>
		public virtual void panelBtns_Empty ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("empty");
			this.panelBtns.StateMachine.SendEvent (@event);
		}

		public virtual void panelBtns_ShowPanel ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show_panel");
			this.panelBtns.StateMachine.SendEvent (@event);
		}

		public virtual void panelBtns_HidePanel ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide_panel");
			this.panelBtns.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// btn0, btn1 and btn2 each get four state events: "static", "show", "hide" and "empty".
		/// "empty" is the same string sent to the panels, but it goes to a different state machine.
		/// </summary>
		public virtual void btn0_Static ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("static");
			this.btn0.StateMachine.SendEvent (@event);
		}

		public virtual void btn0_Show ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show");
			this.btn0.StateMachine.SendEvent (@event);
		}

		public virtual void btn0_Hide ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide");
			this.btn0.StateMachine.SendEvent (@event);
		}

		public virtual void btn0_Empty ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("empty");
			this.btn0.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// The action sub-widget gets seven events, all prefixed "up_". "up_check_fold" is a
		/// separate name of its own, not a sequence of "up_check" followed by "up_fold".
		/// </summary>
		public virtual void btn0action_UpCall ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_call");
			this.btn0action.StateMachine.SendEvent (@event);
		}

		public virtual void btn0action_UpCheckFold ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_check_fold");
			this.btn0action.StateMachine.SendEvent (@event);
		}

		public virtual void btn0action_UpCheck ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_check");
			this.btn0action.StateMachine.SendEvent (@event);
		}

		public virtual void btn0action_UpFold ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_fold");
			this.btn0action.StateMachine.SendEvent (@event);
		}

		public virtual void btn0action_UpRaise ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_raise");
			this.btn0action.StateMachine.SendEvent (@event);
		}

		public virtual void btn0action_UpAllIn ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_all_in");
			this.btn0action.StateMachine.SendEvent (@event);
		}

		public virtual void btn0action_UpBet ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_bet");
			this.btn0action.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// The ftueCont sub-widget gets three events: "hide_hand", "show_hand" and "technical".
		/// They are unrelated to the show/hide events of btn0 itself, so hiding the button does not
		/// send "hide_hand".
		/// </summary>
		public virtual void btn0ftueCont_HideHand ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide_hand");
			this.btn0ftueCont.StateMachine.SendEvent (@event);
		}

		public virtual void btn0ftueCont_ShowHand ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show_hand");
			this.btn0ftueCont.StateMachine.SendEvent (@event);
		}

		public virtual void btn0ftueCont_Technical ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("technical");
			this.btn0ftueCont.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// btn1 repeats btn0's four methods with identical strings; only the target field differs.
		/// A renamed event must be changed in each button group for the buttons to stay alike.
		/// </summary>
		public virtual void btn1_Static ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("static");
			this.btn1.StateMachine.SendEvent (@event);
		}

		public virtual void btn1_Show ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show");
			this.btn1.StateMachine.SendEvent (@event);
		}

		public virtual void btn1_Hide ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide");
			this.btn1.StateMachine.SendEvent (@event);
		}

		public virtual void btn1_Empty ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("empty");
			this.btn1.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// btn1action takes the same seven "up_" names as btn0action. The button whose action
		/// changes is chosen only by which method is called.
		/// </summary>
		public virtual void btn1action_UpCall ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_call");
			this.btn1action.StateMachine.SendEvent (@event);
		}

		public virtual void btn1action_UpCheckFold ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_check_fold");
			this.btn1action.StateMachine.SendEvent (@event);
		}

		public virtual void btn1action_UpCheck ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_check");
			this.btn1action.StateMachine.SendEvent (@event);
		}

		public virtual void btn1action_UpFold ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_fold");
			this.btn1action.StateMachine.SendEvent (@event);
		}

		public virtual void btn1action_UpRaise ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_raise");
			this.btn1action.StateMachine.SendEvent (@event);
		}

		public virtual void btn1action_UpAllIn ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_all_in");
			this.btn1action.StateMachine.SendEvent (@event);
		}

		public virtual void btn1action_UpBet ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_bet");
			this.btn1action.StateMachine.SendEvent (@event);
		}
		
		public virtual void btn1ftueCont_HideHand ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide_hand");
			this.btn1ftueCont.StateMachine.SendEvent (@event);
		}

		public virtual void btn1ftueCont_ShowHand ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show_hand");
			this.btn1ftueCont.StateMachine.SendEvent (@event);
		}

		public virtual void btn1ftueCont_Technical ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("technical");
			this.btn1ftueCont.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// btn2 is the last button group and follows the btn0 and btn1 pattern exactly: four state
		/// events, seven action events and three ftueCont events.
		/// </summary>
		public virtual void btn2_Static ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("static");
			this.btn2.StateMachine.SendEvent (@event);
		}

		public virtual void btn2_Show ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show");
			this.btn2.StateMachine.SendEvent (@event);
		}

		public virtual void btn2_Hide ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide");
			this.btn2.StateMachine.SendEvent (@event);
		}

		public virtual void btn2_Empty ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("empty");
			this.btn2.StateMachine.SendEvent (@event);
		}
		
		public virtual void btn2action_UpCall ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_call");
			this.btn2action.StateMachine.SendEvent (@event);
		}

		public virtual void btn2action_UpCheckFold ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_check_fold");
			this.btn2action.StateMachine.SendEvent (@event);
		}

		public virtual void btn2action_UpCheck ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_check");
			this.btn2action.StateMachine.SendEvent (@event);
		}

		public virtual void btn2action_UpFold ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_fold");
			this.btn2action.StateMachine.SendEvent (@event);
		}

		public virtual void btn2action_UpRaise ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_raise");
			this.btn2action.StateMachine.SendEvent (@event);
		}

		public virtual void btn2action_UpAllIn ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_all_in");
			this.btn2action.StateMachine.SendEvent (@event);
		}

		public virtual void btn2action_UpBet ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("up_bet");
			this.btn2action.StateMachine.SendEvent (@event);
		}
		
		public virtual void btn2ftueCont_HideHand ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("hide_hand");
			this.btn2ftueCont.StateMachine.SendEvent (@event);
		}

		public virtual void btn2ftueCont_ShowHand ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("show_hand");
			this.btn2ftueCont.StateMachine.SendEvent (@event);
		}

		public virtual void btn2ftueCont_Technical ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("technical");
			this.btn2ftueCont.StateMachine.SendEvent (@event);
		}
		
		/// <summary>
		/// checkbox0 gets only the "static" event here, the same string the buttons use. Its other
		/// transitions, if any, are not driven by this group.
		/// </summary>
		public virtual void checkbox0_Static ()
		{
			ParamEvent<string> @event = new ParamEvent<string> ("static");
			this.checkbox0.StateMachine.SendEvent (@event);
		}		
	}
}
