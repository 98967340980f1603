/*
 * Gives each named event that a scene widget's state machine accepts its own parameterless method,
 * so callers can trigger a widget state with a method call instead of a raw string. Every method
 * builds a new ParamEvent<string> that carries one fixed event name and sends it to the
 * StateMachine of a single widget field. No method reads a result, keeps state, or checks whether
 * the event took effect, so the order of calls is up to callers and the state machines themselves.
 * Every method is virtual, so a derived view can override any single event to change or suppress
 * it.
 */
namespace heat.views.lobby.games
{
    using sydenor.common.ui;
    using Evtero.Scene.V3;
    using Evtero.Scene.V3.Widgets;

    public partial class SceneView : UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// Every wrapper in this class has this shape. The widget field and its StateMachine are
        /// evaluated first, then a new ParamEvent&lt;string&gt; is built, then SendEvent is called.
        /// So if the field is null, a NullReferenceException is thrown before any event object
        /// exists. The quoted name has to match the event name the state machine defines character
        /// for character, because the compiler cannot check it.
        /// </summary>
        public virtual void opp1containerbalanceTxt_Default() => opp1containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));

        public virtual void opp1containerbalanceTxt_Show() => opp1containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));

        /// <summary>
        /// Default, Show and Hide send three separate event names to the same machine, so swapping
        /// one call for another picks a different transition, not an alias.
        /// </summary>
        public virtual void opp1containerbalanceTxt_Hide() => opp1containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));

        /// <summary>
        /// The event name is snake_case "show_txt_all", while the method name is ShowTxtAll. When
        /// adding a wrapper, take the string from the state machine's definition rather than
        /// deriving it from the method name.
        /// </summary>
        public virtual void opp1containerbalanceTxt_ShowTxtAll() => opp1containerbalanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_txt_all"));

        /// <summary>
        /// The bet container's machine takes eight event names across the methods that follow.
        /// Empty, Hide and Default are distinct names here, not synonyms, so each one moves the
        /// machine along its own transition.
        /// </summary>
        public virtual void opp1containerbetConcainer_Empty() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));

        public virtual void opp1containerbetConcainer_Show() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));

        public virtual void opp1containerbetConcainer_Hide() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));

        public virtual void opp1containerbetConcainer_Default() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));

        /// <summary>
        /// Return, Decrease, Disappear and Appear are each sent on their own. Nothing in this class
        /// chains them, so any needed sequence, such as appear before decrease, has to be kept by
        /// the caller or by the state machine's own rules.
        /// </summary>
        public virtual void opp1containerbetConcainer_Return() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("return"));

        public virtual void opp1containerbetConcainer_Decrease() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decrease"));

        public virtual void opp1containerbetConcainer_Disappear() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("disappear"));

        public virtual void opp1containerbetConcainer_Appear() => opp1containerbetConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("appear"));

        /// <summary>
        /// The static chip widget accepts ten colour event names, one per method, and each call
        /// sends exactly one of them. Sending a second colour sends another event and does not undo
        /// the first unless the machine defines it that way.
        /// </summary>
        public virtual void opp1containerbetConcainerchips_Red() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));

        public virtual void opp1containerbetConcainerchips_Blue() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));

        public virtual void opp1containerbetConcainerchips_Green() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));

        public virtual void opp1containerbetConcainerchips_Orange() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));

        public virtual void opp1containerbetConcainerchips_Violet() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));

        public virtual void opp1containerbetConcainerchips_Crimson() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));

        public virtual void opp1containerbetConcainerchips_Black() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));

        public virtual void opp1containerbetConcainerchips_Gold() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));

        /// <summary>
        /// These two names are camelCase ("goldAndCrimson", "goldAndBlack"), unlike the snake_case
        /// names elsewhere in the file. A wrapper added for another combination must copy the
        /// machine's exact spelling.
        /// </summary>
        public virtual void opp1containerbetConcainerchips_GoldAndCrimson() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));

        public virtual void opp1containerbetConcainerchips_GoldAndBlack() => opp1containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));

        /// <summary>
        /// The flying chip widget takes the same ten colour names as the static chip widget. It is
        /// a separate field with its own StateMachine, so calling a chips method leaves chipsFly
        /// unchanged, and the two lists of wrappers must be edited together if a colour is added.
        /// </summary>
        public virtual void opp1containerbetConcainerchipsFly_Red() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));

        public virtual void opp1containerbetConcainerchipsFly_Blue() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));

        public virtual void opp1containerbetConcainerchipsFly_Green() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));

        public virtual void opp1containerbetConcainerchipsFly_Orange() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));

        public virtual void opp1containerbetConcainerchipsFly_Violet() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));

        public virtual void opp1containerbetConcainerchipsFly_Crimson() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));

        public virtual void opp1containerbetConcainerchipsFly_Black() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));

        public virtual void opp1containerbetConcainerchipsFly_Gold() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));

        /// <summary>
        /// As with the static chips, these two combined names are camelCase strings, so the event
        /// name must match that casing exactly.
        /// </summary>
        public virtual void opp1containerbetConcainerchipsFly_GoldAndCrimson() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));

        public virtual void opp1containerbetConcainerchipsFly_GoldAndBlack() => opp1containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));

        /// <summary>
        /// The chat message widget has only three events: empty, show and hide. Any message content
        /// is not set through these calls.
        /// </summary>
        public virtual void opp1containermsgChat_Empty() => opp1containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));

        public virtual void opp1containermsgChat_Show() => opp1containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));

        public virtual void opp1containermsgChat_Hide() => opp1containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));

        /// <summary>
        /// This is the only wrapper that casts its field to ControlNode before reaching
        /// StateMachine, so the event goes through ControlNode's StateMachine member. If the object
        /// in the field is not a ControlNode, the cast throws InvalidCastException and no event is
        /// sent.
        /// </summary>
        public virtual void opp1containerbtnInvite_Up() => ((ControlNode)opp1containerbtnInvite).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));

        /// <summary>
        /// The invite animation widget is a separate field from the invite button above, so sending
        /// "up" to the button and "arrow_static" or "arrow_anim" here are independent calls.
        /// Neither one triggers the other from this code.
        /// </summary>
        public virtual void opp1containerbtnInviteanimation_ArrowStatic() => opp1containerbtnInviteanimation.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("arrow_static"));

        public virtual void opp1containerbtnInviteanimation_ArrowAnim() => opp1containerbtnInviteanimation.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("arrow_anim"));

        /// <summary>
        /// Each shown-card widget takes only the four suit names. Nothing here sends a rank or any
        /// other card detail, so one call changes only the suit state of card1.
        /// </summary>
        public virtual void opp1showCardscard1_Hearts() => opp1showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));

        public virtual void opp1showCardscard1_Diamonds() => opp1showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));

        public virtual void opp1showCardscard1_Spades() => opp1showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("spades"));

        public virtual void opp1showCardscard1_Clubs() => opp1showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("clubs"));

        /// <summary>
        /// card0 mirrors card1 with its own StateMachine. Setting card1's suit leaves card0
        /// untouched, so each card needs its own call.
        /// </summary>
        public virtual void opp1showCardscard0_Hearts() => opp1showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));

        public virtual void opp1showCardscard0_Diamonds() => opp1showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));

        public virtual void opp1showCardscard0_Spades() => opp1showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("spades"));

        public virtual void opp1showCardscard0_Clubs() => opp1showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("clubs"));

        /// <summary>
        /// opp0 has sixteen event names on one state machine: hand_empty, hand_show and hand_hide;
        /// empty, regular, fold and open; the four win variants; invite; and the dealer_ trio.
        /// Because they share one machine, each call is handled against whatever state the previous
        /// calls left it in.
        /// </summary>
        public virtual void opp0_HandEmpty() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hand_empty"));

        public virtual void opp0_HandShow() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hand_show"));

        public virtual void opp0_HandHide() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hand_hide"));

        public virtual void opp0_Empty() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));

        public virtual void opp0_Regular() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("regular"));

        public virtual void opp0_Fold() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("fold"));

        public virtual void opp0_Open() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("open"));

        /// <summary>
        /// "open_to_regular" is a separate name from "regular". Calling opp0_Regular sends
        /// "regular", not this event, so the two are not interchangeable even when both end up
        /// leading to a regular state.
        /// </summary>
        public virtual void opp0_OpenToRegular() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("open_to_regular"));

        public virtual void opp0_Win() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win"));

        public virtual void opp0_WinToRegular() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_to_regular"));

        /// <summary>
        /// "win_alone" and "win_alone_to_regular" are separate from "win" and "win_to_regular".
        /// Each of the four sends its own name, and none is built from another.
        /// </summary>
        public virtual void opp0_WinAlone() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_alone"));

        public virtual void opp0_WinAloneToRegular() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_alone_to_regular"));

        public virtual void opp0_Invite() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("invite"));

        /// <summary>
        /// The dealer_ events share opp0's machine with the hand_ events and the plain states, so
        /// dealer_hide is one event on that machine and not a separate dealer widget.
        /// </summary>
        public virtual void opp0_DealerEmpty() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_empty"));

        public virtual void opp0_DealerShow() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_show"));

        public virtual void opp0_DealerHide() => opp0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_hide"));

        /// <summary>
        /// The tag container and the action tag inside it are two fields. Showing or hiding the
        /// container here sends nothing to the action tag, so the action tag's own event still has
        /// to be sent separately.
        /// </summary>
        public virtual void opp0containertag_Empty() => opp0containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));

        public virtual void opp0containertag_Show() => opp0containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));

        public virtual void opp0containertag_Static() => opp0containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));

        public virtual void opp0containertag_Hide() => opp0containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));

        /// <summary>
        /// The action tag takes seven names: call, check, raise, all_in, b_blind, s_blind and bet.
        /// "all_in", "b_blind" and "s_blind" are snake_case strings behind the PascalCase method
        /// names AllIn, BBlind and SBlind.
        /// </summary>
        public virtual void opp0containertagactionTag_Call() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("call"));

        public virtual void opp0containertagactionTag_Check() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("check"));

        public virtual void opp0containertagactionTag_Raise() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("raise"));

        public virtual void opp0containertagactionTag_AllIn() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("all_in"));

        public virtual void opp0containertagactionTag_BBlind() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("b_blind"));

        public virtual void opp0containertagactionTag_SBlind() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("s_blind"));

        public virtual void opp0containertagactionTag_Bet() => opp0containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bet"));

        /// <summary>
        /// The photo container has only the events "default" and "flip". The league circle inside
        /// it is its own field with its own machine, so it is not affected by these two calls.
        /// </summary>
        public virtual void opp0containerphotoCont_Default() => opp0containerphotoCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));

        public virtual void opp0containerphotoCont_Flip() => opp0containerphotoCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("flip"));

        /// <summary>
        /// The league circle takes "empty" plus eighteen names of the form logoN, with N running
        /// from 100 to 270 in steps of 10. For example, Logo150 sends "logo150". No method takes a
        /// number as a parameter, so code that turns a number into one of these events has to
        /// choose the matching method itself, and a number outside this set has no wrapper.
        /// </summary>
        public virtual void opp0containerphotoContcircleLeagues_Empty() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));

        public virtual void opp0containerphotoContcircleLeagues_Logo100() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));

        public virtual void opp0containerphotoContcircleLeagues_Logo110() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));

        public virtual void opp0containerphotoContcircleLeagues_Logo120() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));

        public virtual void opp0containerphotoContcircleLeagues_Logo130() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));

        public virtual void opp0containerphotoContcircleLeagues_Logo140() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));

        public virtual void opp0containerphotoContcircleLeagues_Logo150() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));

        public virtual void opp0containerphotoContcircleLeagues_Logo160() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));

        public virtual void opp0containerphotoContcircleLeagues_Logo170() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));

        public virtual void opp0containerphotoContcircleLeagues_Logo180() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));

        public virtual void opp0containerphotoContcircleLeagues_Logo190() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo190"));

        public virtual void opp0containerphotoContcircleLeagues_Logo200() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo200"));

        public virtual void opp0containerphotoContcircleLeagues_Logo210() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo210"));

        public virtual void opp0containerphotoContcircleLeagues_Logo220() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo220"));

        public virtual void opp0containerphotoContcircleLeagues_Logo230() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo230"));

        public virtual void opp0containerphotoContcircleLeagues_Logo240() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo240"));

        public virtual void opp0containerphotoContcircleLeagues_Logo250() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo250"));

        public virtual void opp0containerphotoContcircleLeagues_Logo260() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo260"));

        /// <summary>
        /// "logo270" is the highest name in the set. A value above it, or one that is not a
        /// multiple of 10 within the range, has no method in this class.
        /// </summary>
        public virtual void opp0containerphotoContcircleLeagues_Logo270() => opp0containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo270"));
    }
}
