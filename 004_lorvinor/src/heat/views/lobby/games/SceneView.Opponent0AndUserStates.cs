/*
 * Gives each named state of the opp0 widgets and of the signalIndicator, handName and user nodes
 * its own public method, so callers can switch a widget's look by name without building events
 * themselves. Every method does the same single step: it creates a new ParamEvent<string> holding
 * a fixed event name and passes it to SendEvent on the StateMachine of one child node stored in a
 * field of SceneView. No method reads the current state, returns anything, checks for a valid
 * transition or touches more than one node, so the caller sets any order, such as showing a
 * container before recoloring its chips. Every method is virtual, so a subclass can override any
 * single one to intercept, log or suppress that state change.
 */
using hxautofac;
using Evtero.Events;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.lobby.games
{
	public partial class SceneView : UIControl, IInjectable
	{
	/// <summary>
	/// The string literal is the whole payload, so it must match the target state machine's event
	/// name exactly, and renaming a state there means changing the literal here too. Through these
	/// wrappers this node gets only logo280 to logo320, in steps of ten (five names), while
	/// txtLeague below gets logo1 to logo10 and logo100 to logo290. A caller that turns one value
	/// into both nodes' states must check that a wrapper exists on each side.
	/// </summary>
	public virtual void opp0containerphotoContcircleLeagues_Logo280()
    {
      opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo280"));
    }
    public virtual void opp0containerphotoContcircleLeagues_Logo290()
    {
      opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo290"));
    }
    public virtual void opp0containerphotoContcircleLeagues_Logo300()
    {
      opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo300"));
    }
    public virtual void opp0containerphotoContcircleLeagues_Logo310()
    {
      opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo310"));
    }
    public virtual void opp0containerphotoContcircleLeagues_Logo320()
    {
      opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo320"));
    }
	 /// <summary>
	 /// The field is cast to ControlNode before StateMachine is read. If the field is null, the
	 /// cast succeeds and the StateMachine access throws NullReferenceException. An object that is
	 /// not a ControlNode throws InvalidCastException before any event is sent. "up" is the only
	 /// event wrapped for this button.
	 /// </summary>
	 public virtual void opp0containerbtnUser_Up()
    {
      ((ControlNode)opp0containerbtnUser).StateMachine.SendEvent(new ParamEvent<string>("up"));
    }
	/// <summary>
	/// txtLeague has 31 wrappers: "empty", twenty names from logo100 to logo290 in steps of ten,
	/// and ten names from logo1 to logo10. The node gets no name between logo10 and logo100, and
	/// none above logo290.
	/// </summary>
	public virtual void opp0containertxtLeague_Empty()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("empty"));
    }
    public virtual void opp0containertxtLeague_Logo100()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo100"));
    }
    public virtual void opp0containertxtLeague_Logo110()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo110"));
    }
    public virtual void opp0containertxtLeague_Logo120()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo120"));
    }
    public virtual void opp0containertxtLeague_Logo130()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo130"));
    }
    public virtual void opp0containertxtLeague_Logo140()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo140"));
    }
    public virtual void opp0containertxtLeague_Logo150()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo150"));
    }
    public virtual void opp0containertxtLeague_Logo160()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo160"));
    }
    public virtual void opp0containertxtLeague_Logo170()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo170"));
    }
    public virtual void opp0containertxtLeague_Logo180()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo180"));
    }
    public virtual void opp0containertxtLeague_Logo190()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo190"));
    }
    public virtual void opp0containertxtLeague_Logo200()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo200"));
    }
    public virtual void opp0containertxtLeague_Logo210()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo210"));
    }
    public virtual void opp0containertxtLeague_Logo220()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo220"));
    }
    public virtual void opp0containertxtLeague_Logo230()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo230"));
    }
    public virtual void opp0containertxtLeague_Logo240()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo240"));
    }
    public virtual void opp0containertxtLeague_Logo250()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo250"));
    }
    public virtual void opp0containertxtLeague_Logo260()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo260"));
    }
    public virtual void opp0containertxtLeague_Logo270()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo270"));
    }
    public virtual void opp0containertxtLeague_Logo280()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo280"));
    }
    public virtual void opp0containertxtLeague_Logo290()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo290"));
    }
    /// <summary>
    /// Logo10 and Logo9 come before Logo1 in the source, but declaration order means nothing,
    /// because each method sends its own event and does not depend on the others.
    /// </summary>
    public virtual void opp0containertxtLeague_Logo10()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo10"));
    }
    public virtual void opp0containertxtLeague_Logo9()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo9"));
    }
    public virtual void opp0containertxtLeague_Logo1()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo1"));
    }
    public virtual void opp0containertxtLeague_Logo2()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo2"));
    }
    public virtual void opp0containertxtLeague_Logo3()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo3"));
    }
    public virtual void opp0containertxtLeague_Logo4()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo4"));
    }
    public virtual void opp0containertxtLeague_Logo5()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo5"));
    }
    public virtual void opp0containertxtLeague_Logo6()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo6"));
    }
    public virtual void opp0containertxtLeague_Logo7()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo7"));
    }
    public virtual void opp0containertxtLeague_Logo8()
    {
      opp0containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo8"));
    }

    /// <summary>
    /// The event "show_txt_all" is snake_case, while the method is ShowTxtAll. Event names
    /// therefore can't be worked out from method names by any fixed rule, so copy the literal when
    /// adding a wrapper.
    /// </summary>
    public virtual void opp0containerbalanceTxt_Default()
    {
      opp0containerbalanceTxt.StateMachine.SendEvent(new ParamEvent<string>("default"));
    }
    public virtual void opp0containerbalanceTxt_Show()
    {
      opp0containerbalanceTxt.StateMachine.SendEvent(new ParamEvent<string>("show"));
    }
    public virtual void opp0containerbalanceTxt_Hide()
    {
      opp0containerbalanceTxt.StateMachine.SendEvent(new ParamEvent<string>("hide"));
    }
    public virtual void opp0containerbalanceTxt_ShowTxtAll()
    {
      opp0containerbalanceTxt.StateMachine.SendEvent(new ParamEvent<string>("show_txt_all"));
    }

    /// <summary>
    /// The eight events for this node are independent calls. Nothing here stops Decrease before
    /// Show or Return after Disappear, so any valid order depends on the caller and on the node's
    /// state machine.
    /// </summary>
    public virtual void opp0containerbetConcainer_Empty()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("empty"));
    }
    public virtual void opp0containerbetConcainer_Show()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("show"));
    }
    public virtual void opp0containerbetConcainer_Hide()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("hide"));
    }
    public virtual void opp0containerbetConcainer_Default()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("default"));
    }
    public virtual void opp0containerbetConcainer_Return()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("return"));
    }
	public virtual void opp0containerbetConcainer_Decrease()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("decrease"));
    }
    public virtual void opp0containerbetConcainer_Disappear()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("disappear"));
    }
    public virtual void opp0containerbetConcainer_Appear()
    {
      opp0containerbetConcainer.StateMachine.SendEvent(new ParamEvent<string>("appear"));
    }

	 /// <summary>
	 /// The static chips node takes ten color names. Two of them are camelCase compounds,
	 /// "goldAndCrimson" and "goldAndBlack", unlike the snake_case names elsewhere in this class.
	 /// </summary>
	 public virtual void opp0containerbetConcainerchips_Red()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("red"));
    }
    public virtual void opp0containerbetConcainerchips_Blue()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("blue"));
    }
    public virtual void opp0containerbetConcainerchips_Green()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("green"));
    }
    public virtual void opp0containerbetConcainerchips_Orange()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("orange"));
    }
    public virtual void opp0containerbetConcainerchips_Violet()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("violet"));
    }
    public virtual void opp0containerbetConcainerchips_Crimson()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("crimson"));
    }
    public virtual void opp0containerbetConcainerchips_Black()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("black"));
    }
    public virtual void opp0containerbetConcainerchips_Gold()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("gold"));
    }
    public virtual void opp0containerbetConcainerchips_GoldAndCrimson()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("goldAndCrimson"));
    }
    public virtual void opp0containerbetConcainerchips_GoldAndBlack()
    {
      opp0containerbetConcainerchips.StateMachine.SendEvent(new ParamEvent<string>("goldAndBlack"));
    }

	 /// <summary>
	 /// chipsFly takes the same ten color names as chips but is a separate node. Calling chips_Red
	 /// does not change chipsFly, so if both should show the same color, the caller must call both
	 /// methods.
	 /// </summary>
	 public virtual void opp0containerbetConcainerchipsFly_Red()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("red"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Blue()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("blue"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Green()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("green"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Orange()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("orange"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Violet()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("violet"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Crimson()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("crimson"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Black()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("black"));
    }
    public virtual void opp0containerbetConcainerchipsFly_Gold()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("gold"));
    }
    public virtual void opp0containerbetConcainerchipsFly_GoldAndCrimson()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("goldAndCrimson"));
    }
    public virtual void opp0containerbetConcainerchipsFly_GoldAndBlack()
    {
      opp0containerbetConcainerchipsFly.StateMachine.SendEvent(new ParamEvent<string>("goldAndBlack"));
    }

	/// <summary>
	/// Only three events, "empty", "show" and "hide", are wrapped for the chat message node.
	/// Putting message text into it is not done through these methods.
	/// </summary>
	public virtual void opp0containermsgChat_Empty()
    {
      opp0containermsgChat.StateMachine.SendEvent(new ParamEvent<string>("empty"));
    }
    public virtual void opp0containermsgChat_Show()
    {
      opp0containermsgChat.StateMachine.SendEvent(new ParamEvent<string>("show"));
    }
    public virtual void opp0containermsgChat_Hide()
    {
      opp0containermsgChat.StateMachine.SendEvent(new ParamEvent<string>("hide"));
    }

	 /// <summary>
	 /// The cast works as it does for btnUser. A null field fails on the StateMachine access, and a
	 /// field that is not a ControlNode fails at the cast, before any event is sent.
	 /// </summary>
	 public virtual void opp0containerbtnInvite_Up()
    {
      ((ControlNode)opp0containerbtnInvite).StateMachine.SendEvent(new ParamEvent<string>("up"));
    }

    /// <summary>
    /// The arrow animation lives on its own node, so these events go straight to btnInviteanimation
    /// and never pass through btnInvite's state machine. Pressing or changing the button does not
    /// switch between static and animated arrows by itself.
    /// </summary>
    public virtual void opp0containerbtnInviteanimation_ArrowStatic()
    {
      opp0containerbtnInviteanimation.StateMachine.SendEvent(new ParamEvent<string>("arrow_static"));
    }
    public virtual void opp0containerbtnInviteanimation_ArrowAnim()
    {
      opp0containerbtnInviteanimation.StateMachine.SendEvent(new ParamEvent<string>("arrow_anim"));
    }

    /// <summary>
    /// Each of card1 and card0 gets one of four suit names. The two cards are separate nodes, so a
    /// two-card hand needs one call per card, in either order. Only suit names are sent here, with
    /// no rank or face-down state.
    /// </summary>
    public virtual void opp0showCardscard1_Hearts()
    {
      opp0showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("hearts"));
    }
    public virtual void opp0showCardscard1_Diamonds()
    {
      opp0showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("diamonds"));
    }
    public virtual void opp0showCardscard1_Spades()
    {
      opp0showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("spades"));
    }
    public virtual void opp0showCardscard1_Clubs()
    {
      opp0showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("clubs"));
    }
    public virtual void opp0showCardscard0_Hearts()
    {
      opp0showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("hearts"));
    }
    public virtual void opp0showCardscard0_Diamonds()
    {
      opp0showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("diamonds"));
    }
    public virtual void opp0showCardscard0_Spades()
    {
      opp0showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("spades"));
    }
    public virtual void opp0showCardscard0_Clubs()
    {
      opp0showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("clubs"));
    }

    /// <summary>
    /// The five signal events use an underscore before the digit ("signal_1"). No method takes a
    /// number, so a caller with a numeric level must map it to one of these methods on its own. For
    /// example, level 2 goes to signalIndicator_Signal2, and a value outside 1 to 3 has no matching
    /// wrapper.
    /// </summary>
    public virtual void signalIndicator_SignalEmpty()
    {
      signalIndicator.StateMachine.SendEvent(new ParamEvent<string>("signal_empty"));
    }
    public virtual void signalIndicator_SignalOff()
    {
      signalIndicator.StateMachine.SendEvent(new ParamEvent<string>("signal_off"));
    }
    public virtual void signalIndicator_Signal1()
    {
      signalIndicator.StateMachine.SendEvent(new ParamEvent<string>("signal_1"));
    }
    public virtual void signalIndicator_Signal2()
    {
      signalIndicator.StateMachine.SendEvent(new ParamEvent<string>("signal_2"));
    }
    public virtual void signalIndicator_Signal3()
    {
      signalIndicator.StateMachine.SendEvent(new ParamEvent<string>("signal_3"));
    }

    /// <summary>
    /// handName takes the plain names "empty", "show" and "hide", the same spellings used by the
    /// msgChat and balanceTxt nodes. Each goes only to handName's state machine.
    /// </summary>
    public virtual void handName_Empty()
    {
      handName.StateMachine.SendEvent(new ParamEvent<string>("empty"));
    }
    public virtual void handName_Show()
    {
      handName.StateMachine.SendEvent(new ParamEvent<string>("show"));
    }
    public virtual void handName_Hide()
    {
      handName.StateMachine.SendEvent(new ParamEvent<string>("hide"));
    }

	/// <summary>
	/// The user node gets hand_-prefixed names instead of handName's plain ones. user_HandShow and
	/// handName_Show are separate calls to separate nodes, and neither triggers the other, so
	/// showing both takes two calls.
	/// </summary>
	public virtual void user_HandEmpty()
    {
      user.StateMachine.SendEvent(new ParamEvent<string>("hand_empty"));
    }
    public virtual void user_HandShow()
    {
      user.StateMachine.SendEvent(new ParamEvent<string>("hand_show"));
    }
    public virtual void user_HandHide()
    {
      user.StateMachine.SendEvent(new ParamEvent<string>("hand_hide"));
    }

	}
}
