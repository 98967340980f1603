/*
 * Drives the visual states of two opponent widget groups, opp3 and opp2, by sending named string
 * events to each sub-widget's state machine. Every method has the same shape: it reads a widget
 * field, takes its StateMachine and passes it a new ParamEvent<string> carrying one fixed literal.
 * The methods hold no state of their own and need no order among themselves. Calls to the same
 * widget reach the same machine in the order they are made. Each method returns void, so a caller
 * learns nothing here about whether the machine accepted the event.
 */
using Evtero.Scene.V3.Widgets;
using Evtero.Utils;
using heat;
using Evtero.Scene.V3;


namespace heat.views.lobby.games
{
	#region Exclude
public partial class SceneView : sydenor.common.ui.UIControl, hxautofac.IInjectable {

	#region State

	/// <summary>
	/// The literal, not the method name, is what reaches the state machine. Renaming the method
	/// leaves the sent string unchanged, but editing the string changes which event the widget
	/// gets. This method sends "logo190" to opp3containertxtLeague.
	/// </summary>
	public virtual void opp3containertxtLeague_Logo190(){
		// The receiver expression is evaluated before the argument. So if opp3containertxtLeague
		// or its StateMachine is null, the call throws NullReferenceException before any
		// ParamEvent is built.
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo190"));
	}
	public virtual void opp3containertxtLeague_Logo200(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo200"));
	}
	public virtual void opp3containertxtLeague_Logo210(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo210"));
	}
	public virtual void opp3containertxtLeague_Logo220(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo220"));
	}
	public virtual void opp3containertxtLeague_Logo230(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo230"));
	}
	public virtual void opp3containertxtLeague_Logo240(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo240"));
	}
	public virtual void opp3containertxtLeague_Logo250(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo250"));
	}
	public virtual void opp3containertxtLeague_Logo260(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo260"));
	}
	public virtual void opp3containertxtLeague_Logo270(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo270"));
	}
	public virtual void opp3containertxtLeague_Logo280(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo280"));
	}
	public virtual void opp3containertxtLeague_Logo290(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo290"));
	}
	/// <summary>
	/// Each logo literal is "logo" followed by the number in the method name, so Logo10 sends
	/// "logo10" and Logo9 sends "logo9". A new variant must keep that pairing written by hand,
	/// because nothing derives the string from the name.
	/// </summary>
	public virtual void opp3containertxtLeague_Logo10(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo10"));
	}
	public virtual void opp3containertxtLeague_Logo9(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo9"));
	}
	public virtual void opp3containertxtLeague_Logo1(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo1"));
	}
	public virtual void opp3containertxtLeague_Logo2(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo2"));
	}
	public virtual void opp3containertxtLeague_Logo3(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo3"));
	}
	public virtual void opp3containertxtLeague_Logo4(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo4"));
	}
	public virtual void opp3containertxtLeague_Logo5(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo5"));
	}
	public virtual void opp3containertxtLeague_Logo6(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo6"));
	}
	public virtual void opp3containertxtLeague_Logo7(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo7"));
	}
	public virtual void opp3containertxtLeague_Logo8(){
		opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("logo8"));
	}
	/// <summary>
	/// The literals "default", "show" and "hide" also go to other widgets in this class. Their
	/// effect depends on which widget's machine receives them, so the field named on the next line
	/// decides the outcome, not the string alone.
	/// </summary>
	public virtual void opp3containerbalanceTxt_Default(){
		opp3containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("default"));
	}
	public virtual void opp3containerbalanceTxt_Show(){
		opp3containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("show"));
	}
	public virtual void opp3containerbalanceTxt_Hide(){
		opp3containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hide"));
	}
	/// <summary>
	/// The method name is PascalCase and the literal is snake_case, so ShowTxtAll sends
	/// "show_txt_all". The mapping is typed out by hand and must be copied exactly when another
	/// event is added.
	/// </summary>
	public virtual void opp3containerbalanceTxt_ShowTxtAll(){
		opp3containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("show_txt_all"));
	}
	/// <summary>
	/// Eight separate events go to the opp3containerbetConcainer machine: empty, show, hide,
	/// default, return, decrease, disappear and appear. Each call sends exactly one event, so a
	/// sequence such as hide then appear takes two calls in that order.
	/// </summary>
	public virtual void opp3containerbetConcainer_Empty(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("empty"));
	}
	public virtual void opp3containerbetConcainer_Show(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("show"));
	}
	public virtual void opp3containerbetConcainer_Hide(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hide"));
	}
	public virtual void opp3containerbetConcainer_Default(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("default"));
	}
	public virtual void opp3containerbetConcainer_Return(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("return"));
	}
	public virtual void opp3containerbetConcainer_Decrease(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("decrease"));
	}
	public virtual void opp3containerbetConcainer_Disappear(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("disappear"));
	}
	public virtual void opp3containerbetConcainer_Appear(){
		opp3containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("appear"));
	}
	/// <summary>
	/// Ten colour events go to the chips widget. The combined colours use camelCase literals, so
	/// GoldAndCrimson sends "goldAndCrimson" and GoldAndBlack sends "goldAndBlack", unlike the
	/// snake_case literals used elsewhere in this class. Copy the existing spelling exactly when
	/// adding a colour.
	/// </summary>
	public virtual void opp3containerbetConcainerchips_Red(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("red"));
	}
	public virtual void opp3containerbetConcainerchips_Blue(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("blue"));
	}
	public virtual void opp3containerbetConcainerchips_Green(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("green"));
	}
	public virtual void opp3containerbetConcainerchips_Orange(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("orange"));
	}
	public virtual void opp3containerbetConcainerchips_Violet(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("violet"));
	}
	public virtual void opp3containerbetConcainerchips_Crimson(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("crimson"));
	}
	public virtual void opp3containerbetConcainerchips_Black(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("black"));
	}
	public virtual void opp3containerbetConcainerchips_Gold(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("gold"));
	}
	public virtual void opp3containerbetConcainerchips_GoldAndCrimson(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("goldAndCrimson"));
	}
	public virtual void opp3containerbetConcainerchips_GoldAndBlack(){
		opp3containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("goldAndBlack"));
	}
	/// <summary>
	/// These ten methods send the same ten colour literals as the chips methods above, in the same
	/// order, but to opp3containerbetConcainerchipsFly instead. Setting a colour on one widget
	/// sends nothing to the other, so a caller that wants both coloured must call one method for
	/// each.
	/// </summary>
	public virtual void opp3containerbetConcainerchipsFly_Red(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("red"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Blue(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("blue"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Green(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("green"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Orange(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("orange"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Violet(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("violet"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Crimson(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("crimson"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Black(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("black"));
	}
	public virtual void opp3containerbetConcainerchipsFly_Gold(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("gold"));
	}
	public virtual void opp3containerbetConcainerchipsFly_GoldAndCrimson(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("goldAndCrimson"));
	}
	public virtual void opp3containerbetConcainerchipsFly_GoldAndBlack(){
		opp3containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("goldAndBlack"));
	}
	/// <summary>
	/// The chat widget takes only three events: empty, show and hide. The same three words are used
	/// by other widgets here, but these calls reach only opp3containermsgChat's machine.
	/// </summary>
	public virtual void opp3containermsgChat_Empty(){
		opp3containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("empty"));
	}
	public virtual void opp3containermsgChat_Show(){
		opp3containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("show"));
	}
	public virtual void opp3containermsgChat_Hide(){
		opp3containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hide"));
	}
	/// <summary>
	/// The invite button accepts a single event, "up", from this class. Its arrow animation is a
	/// separate widget with its own machine, addressed by the next two methods.
	/// </summary>
	public virtual void opp3containerbtnInvite_Up(){
		opp3containerbtnInvite.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("up"));
	}
	/// <summary>
	/// The arrow animation is switched between "arrow_static" and "arrow_anim" independently of the
	/// button's own "up" event. Changing one does not send anything to the other.
	/// </summary>
	public virtual void opp3containerbtnInviteanimation_ArrowStatic(){
		opp3containerbtnInviteanimation.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("arrow_static"));
	}
	public virtual void opp3containerbtnInviteanimation_ArrowAnim(){
		opp3containerbtnInviteanimation.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("arrow_anim"));
	}
	/// <summary>
	/// Each shown card is its own widget with its own state machine. card1 and card0 take the same
	/// four suit literals, so setting two suits means one call per card, for example
	/// opp3showCardscard0_Hearts and then opp3showCardscard1_Spades.
	/// </summary>
	public virtual void opp3showCardscard1_Hearts(){
		opp3showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hearts"));
	}
	public virtual void opp3showCardscard1_Diamonds(){
		opp3showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("diamonds"));
	}
	public virtual void opp3showCardscard1_Spades(){
		opp3showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("spades"));
	}
	public virtual void opp3showCardscard1_Clubs(){
		opp3showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("clubs"));
	}
	/// <summary>
	/// Only a suit literal is sent; these methods carry no other value for the card.
	/// </summary>
	public virtual void opp3showCardscard0_Hearts(){
		opp3showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hearts"));
	}
	public virtual void opp3showCardscard0_Diamonds(){
		opp3showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("diamonds"));
	}
	public virtual void opp3showCardscard0_Spades(){
		opp3showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("spades"));
	}
	public virtual void opp3showCardscard0_Clubs(){
		opp3showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("clubs"));
	}
	/// <summary>
	/// From here the methods target opp2 and its sub-widgets. All opp2_* methods share one machine,
	/// so "hand_empty", "dealer_empty" and "empty" are three distinct events on it. The prefix is
	/// part of the event name and must be kept.
	/// </summary>
	public virtual void opp2_HandEmpty(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hand_empty"));
	}
	public virtual void opp2_HandShow(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hand_show"));
	}
	public virtual void opp2_HandHide(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hand_hide"));
	}
	public virtual void opp2_Empty(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("empty"));
	}
	/// <summary>
	/// "regular", "fold" and "open" are plain events on the same opp2 machine as the hand and
	/// dealer events above. They are sent the same way, one literal per call.
	/// </summary>
	public virtual void opp2_Regular(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("regular"));
	}
	public virtual void opp2_Fold(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("fold"));
	}
	public virtual void opp2_Open(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("open"));
	}
	/// <summary>
	/// The *_to_regular methods send their own literals rather than "regular". opp2_OpenToRegular
	/// sends "open_to_regular", which is a different event from the one opp2_Regular sends.
	/// </summary>
	public virtual void opp2_OpenToRegular(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("open_to_regular"));
	}
	public virtual void opp2_Win(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("win"));
	}
	public virtual void opp2_WinToRegular(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("win_to_regular"));
	}
	/// <summary>
	/// "win_alone" and "win_alone_to_regular" are separate literals from "win" and
	/// "win_to_regular". Choosing between them is up to the caller, since this code sends whichever
	/// one is called.
	/// </summary>
	public virtual void opp2_WinAlone(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("win_alone"));
	}
	public virtual void opp2_WinAloneToRegular(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("win_alone_to_regular"));
	}
	/// <summary>
	/// "invite" is a single event on the shared opp2 machine, alongside every other opp2_* event.
	/// </summary>
	public virtual void opp2_Invite(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("invite"));
	}
	/// <summary>
	/// The dealer events are prefixed with "dealer_" so they stay distinct from the hand events and
	/// the plain "empty" on the same machine.
	/// </summary>
	public virtual void opp2_DealerEmpty(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("dealer_empty"));
	}
	public virtual void opp2_DealerShow(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("dealer_show"));
	}
	public virtual void opp2_DealerHide(){
		opp2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("dealer_hide"));
	}
	/// <summary>
	/// The tag container takes four events, including "static", which is not sent to any other
	/// widget in this class.
	/// </summary>
	public virtual void opp2containertag_Empty(){
		opp2containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("empty"));
	}
	public virtual void opp2containertag_Show(){
		opp2containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("show"));
	}
	public virtual void opp2containertag_Static(){
		opp2containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("static"));
	}
	public virtual void opp2containertag_Hide(){
		opp2containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("hide"));
	}
	/// <summary>
	/// Seven action literals go to the action tag. Multi-word actions are snake_case: AllIn sends
	/// "all_in", BBlind sends "b_blind" and SBlind sends "s_blind".
	/// </summary>
	public virtual void opp2containertagactionTag_Call(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("call"));
	}
	public virtual void opp2containertagactionTag_Check(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("check"));
	}
	public virtual void opp2containertagactionTag_Raise(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("raise"));
	}
	public virtual void opp2containertagactionTag_AllIn(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("all_in"));
	}
	public virtual void opp2containertagactionTag_BBlind(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("b_blind"));
	}
	public virtual void opp2containertagactionTag_SBlind(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("s_blind"));
	}
	public virtual void opp2containertagactionTag_Bet(){
		opp2containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("bet"));
	}
	/// <summary>
	/// The photo container gets two events, "default" and "flip", each sent as a fresh event object
	/// on every call.
	/// </summary>
	public virtual void opp2containerphotoCont_Default(){
		opp2containerphotoCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("default"));
	}
	/// <summary>
	/// Like every method here it is public virtual, so a subclass can override it to add work
	/// around the event or to send nothing at all.
	/// </summary>
	public virtual void opp2containerphotoCont_Flip(){
		opp2containerphotoCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string> ("flip"));
	}
	#endregion
	}
	#endregion
}
