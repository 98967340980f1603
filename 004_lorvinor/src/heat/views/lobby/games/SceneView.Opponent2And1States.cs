/*
 * Drives the visual states of a group of scene widgets by sending named string events to each
 * widget's state machine. Every method follows one pattern: it reads a widget field on this class,
 * creates a new ParamEvent<string> holding a fixed event name, and passes it to that widget's
 * StateMachine.SendEvent. The methods keep no state of their own and do not call one another. Any
 * ordering, such as showing a widget before animating it, has to come from the caller or from the
 * state machine receiving the event. Each widget gets only the events its own methods send, so an
 * event name that appears on several widgets never affects more than one of them per call.
 */
namespace heat.views.lobby.games {
    using Autofac;
    using Evtero.Components;
    using Evtero.Content;
    using Evtero.Events;
    using Evtero.Scene.V3;
    using Evtero.Scene.V3.Widgets;
    
    
    public partial class SceneView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
        
        /// <summary>
        /// Sends "arrow_static" to the opp2containerbtnInviteanimation widget. It pairs with
        /// ArrowAnim just below, which targets the same state machine, so whichever of the two was
        /// called last decides the arrow's state. If the field is null when this runs, the property
        /// access throws a NullReferenceException before any event is sent.
        /// </summary>
        public virtual void opp2containerbtnInviteanimation_ArrowStatic() {
            this.opp2containerbtnInviteanimation.StateMachine.SendEvent(new ParamEvent<string>("arrow_static"));
        }
        
        /// <summary>
        /// The only difference from ArrowStatic is the string "arrow_anim". The method is virtual
        /// like the rest of the class, so a subclass can replace one transition without touching
        /// the others.
        /// </summary>
        public virtual void opp2containerbtnInviteanimation_ArrowAnim() {
            this.opp2containerbtnInviteanimation.StateMachine.SendEvent(new ParamEvent<string>("arrow_anim"));
        }
        
        /// <summary>
        /// The four suit methods for opp2showCardscard1 send "hearts", "diamonds", "spades" or
        /// "clubs". The naming rule used throughout is that the method suffix, written in lower
        /// case, is the event string (Hearts → "hearts"). A new method added to this group should
        /// keep that rule, because the state machine receives only the string and never the method
        /// name.
        /// </summary>
        public virtual void opp2showCardscard1_Hearts() {
            this.opp2showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("hearts"));
        }
        
        public virtual void opp2showCardscard1_Diamonds() {
            this.opp2showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("diamonds"));
        }
        
        public virtual void opp2showCardscard1_Spades() {
            this.opp2showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("spades"));
        }
        
        public virtual void opp2showCardscard1_Clubs() {
            this.opp2showCardscard1.StateMachine.SendEvent(new ParamEvent<string>("clubs"));
        }
        
        /// <summary>
        /// Same four suit events, but aimed at opp2showCardscard0, a separate widget with its own
        /// state machine. Giving both cards a suit takes one call from each group. For example,
        /// calling opp2showCardscard0_Spades and then opp2showCardscard1_Hearts sends "spades" to
        /// card0 and "hearts" to card1, and neither call changes the other card.
        /// </summary>
        public virtual void opp2showCardscard0_Hearts() {
            this.opp2showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("hearts"));
        }
        
        public virtual void opp2showCardscard0_Diamonds() {
            this.opp2showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("diamonds"));
        }
        
        public virtual void opp2showCardscard0_Spades() {
            this.opp2showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("spades"));
        }
        
        public virtual void opp2showCardscard0_Clubs() {
            this.opp2showCardscard0.StateMachine.SendEvent(new ParamEvent<string>("clubs"));
        }
        
        /// <summary>
        /// HandEmpty, HandShow and HandHide send "hand_empty", "hand_show" and "hand_hide" to the
        /// opp1 widget. Multi-word suffixes become lower-case words joined by underscores. These
        /// events go to the same opp1 state machine as every other opp1_ method below.
        /// </summary>
        public virtual void opp1_HandEmpty() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("hand_empty"));
        }
        
        public virtual void opp1_HandShow() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("hand_show"));
        }
        
        public virtual void opp1_HandHide() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("hand_hide"));
        }
        
        /// <summary>
        /// "empty" is sent here to opp1. Methods for opp1containertag,
        /// opp1containerphotoContcircleLeagues and opp1containertxtLeague send the same string
        /// further down, but each reaches only its own widget. A call here leaves those three
        /// untouched.
        /// </summary>
        public virtual void opp1_Empty() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "regular" to opp1. Several methods below are named X_ToRegular, but each one sends
        /// its own distinct string. None of them sends "regular", so opp1 can tell those
        /// transitions apart from this one.
        /// </summary>
        public virtual void opp1_Regular() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("regular"));
        }
        
        public virtual void opp1_Fold() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("fold"));
        }
        
        /// <summary>
        /// Open and OpenToRegular send "open" and "open_to_regular". The compound name is a single
        /// event string, not two events, so one call produces exactly one SendEvent.
        /// </summary>
        public virtual void opp1_Open() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("open"));
        }
        
        public virtual void opp1_OpenToRegular() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("open_to_regular"));
        }
        
        /// <summary>
        /// Win, WinToRegular, WinAlone and WinAloneToRegular map one-to-one onto "win",
        /// "win_to_regular", "win_alone" and "win_alone_to_regular". For example, WinAloneToRegular
        /// becomes "win_alone_to_regular" by splitting on capitals and joining with underscores.
        /// </summary>
        public virtual void opp1_Win() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("win"));
        }
        
        public virtual void opp1_WinToRegular() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("win_to_regular"));
        }
        
        public virtual void opp1_WinAlone() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("win_alone"));
        }
        
        public virtual void opp1_WinAloneToRegular() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("win_alone_to_regular"));
        }
        
        /// <summary>
        /// Sends "invite" to opp1. This is a different target from the arrow methods at the top,
        /// which send to opp2containerbtnInviteanimation.
        /// </summary>
        public virtual void opp1_Invite() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("invite"));
        }
        
        /// <summary>
        /// The three dealer methods send "dealer_empty", "dealer_show" and "dealer_hide", all to
        /// opp1 like the hand methods above.
        /// </summary>
        public virtual void opp1_DealerEmpty() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("dealer_empty"));
        }
        
        public virtual void opp1_DealerShow() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("dealer_show"));
        }
        
        public virtual void opp1_DealerHide() {
            this.opp1.StateMachine.SendEvent(new ParamEvent<string>("dealer_hide"));
        }
        
        /// <summary>
        /// The opp1containertag methods send "empty", "show", "static" and "hide" to the tag
        /// widget's own state machine. The event text on the tag is set separately by the
        /// opp1containertagactionTag methods below. Changing both widgets takes one call to each
        /// group.
        /// </summary>
        public virtual void opp1containertag_Empty() {
            this.opp1containertag.StateMachine.SendEvent(new ParamEvent<string>("empty"));
        }
        
        public virtual void opp1containertag_Show() {
            this.opp1containertag.StateMachine.SendEvent(new ParamEvent<string>("show"));
        }
        
        public virtual void opp1containertag_Static() {
            this.opp1containertag.StateMachine.SendEvent(new ParamEvent<string>("static"));
        }
        
        public virtual void opp1containertag_Hide() {
            this.opp1containertag.StateMachine.SendEvent(new ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// Call, Check and Raise send "call", "check" and "raise" to opp1containertagactionTag.
        /// Each call creates a fresh ParamEvent instance, so no event object is shared between
        /// calls.
        /// </summary>
        public virtual void opp1containertagactionTag_Call() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("call"));
        }
        
        public virtual void opp1containertagactionTag_Check() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("check"));
        }
        
        public virtual void opp1containertagactionTag_Raise() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("raise"));
        }
        
        /// <summary>
        /// "AllIn" becomes "all_in", following the underscore rule for each capital after the
        /// first.
        /// </summary>
        public virtual void opp1containertagactionTag_AllIn() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("all_in"));
        }
        
        /// <summary>
        /// BBlind and SBlind send "b_blind" and "s_blind". The single capital B or S counts as its
        /// own word, so the rule puts an underscore right after it.
        /// </summary>
        public virtual void opp1containertagactionTag_BBlind() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("b_blind"));
        }
        
        public virtual void opp1containertagactionTag_SBlind() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("s_blind"));
        }
        
        public virtual void opp1containertagactionTag_Bet() {
            this.opp1containertagactionTag.StateMachine.SendEvent(new ParamEvent<string>("bet"));
        }
        
        /// <summary>
        /// Default and Flip send "default" and "flip" to opp1containerphotoCont, a different widget
        /// from its child opp1containerphotoContcircleLeagues targeted below.
        /// </summary>
        public virtual void opp1containerphotoCont_Default() {
            this.opp1containerphotoCont.StateMachine.SendEvent(new ParamEvent<string>("default"));
        }
        
        public virtual void opp1containerphotoCont_Flip() {
            this.opp1containerphotoCont.StateMachine.SendEvent(new ParamEvent<string>("flip"));
        }
        
        /// <summary>
        /// Sends "empty" to the circleLeagues widget. The logo methods below send "logo" followed
        /// by the number in the method name, with no underscore, because the suffix has no second
        /// capital letter.
        /// </summary>
        public virtual void opp1containerphotoContcircleLeagues_Empty() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// The circleLeagues logo methods run from Logo100 to Logo320 in steps of 10, which is 23
        /// methods in all. For example, Logo150 sends "logo150". The number is passed through only
        /// as part of the string and is never parsed or checked here.
        /// </summary>
        public virtual void opp1containerphotoContcircleLeagues_Logo100() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo100"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo110() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo110"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo120() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo120"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo130() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo130"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo140() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo140"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo150() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo150"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo160() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo160"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo170() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo170"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo180() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo180"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo190() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo190"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo200() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo200"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo210() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo210"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo220() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo220"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo230() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo230"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo240() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo240"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo250() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo250"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo260() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo260"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo270() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo270"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo280() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo280"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo290() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo290"));
        }
        
        /// <summary>
        /// Logo300, Logo310 and Logo320 exist for opp1containerphotoContcircleLeagues only.
        /// opp1containertxtLeague has no methods for those three events, so a caller keeping the
        /// two widgets matched has nothing to send to the text widget for these values.
        /// </summary>
        public virtual void opp1containerphotoContcircleLeagues_Logo300() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo300"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo310() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo310"));
        }
        
        public virtual void opp1containerphotoContcircleLeagues_Logo320() {
            this.opp1containerphotoContcircleLeagues.StateMachine.SendEvent(new ParamEvent<string>("logo320"));
        }
        
        /// <summary>
        /// opp1containerbtnUser has just one method here, which sends "up".
        /// </summary>
        public virtual void opp1containerbtnUser_Up() {
            this.opp1containerbtnUser.StateMachine.SendEvent(new ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// The txtLeague methods mirror the circleLeagues ones for "empty" and for logo100 to
        /// logo290. Both widgets are separate, so setting both to the same value takes two calls,
        /// for example opp1containerphotoContcircleLeagues_Logo200 and
        /// opp1containertxtLeague_Logo200.
        /// </summary>
        public virtual void opp1containertxtLeague_Empty() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "logo100" to opp1containertxtLeague. The run continues in steps of 10 up to
        /// Logo290 and stops there, with no 300–320 counterpart.
        /// </summary>
        public virtual void opp1containertxtLeague_Logo100() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo100"));
        }
        
        public virtual void opp1containertxtLeague_Logo110() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo110"));
        }
        
        public virtual void opp1containertxtLeague_Logo120() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo120"));
        }
        
        public virtual void opp1containertxtLeague_Logo130() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo130"));
        }
        
        public virtual void opp1containertxtLeague_Logo140() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo140"));
        }
        
        public virtual void opp1containertxtLeague_Logo150() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo150"));
        }
        
        public virtual void opp1containertxtLeague_Logo160() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo160"));
        }
        
        public virtual void opp1containertxtLeague_Logo170() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo170"));
        }
        
        public virtual void opp1containertxtLeague_Logo180() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo180"));
        }
        
        public virtual void opp1containertxtLeague_Logo190() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo190"));
        }
        
        public virtual void opp1containertxtLeague_Logo200() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo200"));
        }
        
        public virtual void opp1containertxtLeague_Logo210() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo210"));
        }
        
        public virtual void opp1containertxtLeague_Logo220() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo220"));
        }
        
        public virtual void opp1containertxtLeague_Logo230() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo230"));
        }
        
        public virtual void opp1containertxtLeague_Logo240() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo240"));
        }
        
        public virtual void opp1containertxtLeague_Logo250() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo250"));
        }
        
        public virtual void opp1containertxtLeague_Logo260() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo260"));
        }
        
        public virtual void opp1containertxtLeague_Logo270() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo270"));
        }
        
        public virtual void opp1containertxtLeague_Logo280() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo280"));
        }
        
        public virtual void opp1containertxtLeague_Logo290() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo290"));
        }
        
        /// <summary>
        /// Logo10, Logo9 and then Logo1 to Logo8 exist for txtLeague only, not for circleLeagues.
        /// The order in which they are declared has no effect, because each method stands alone.
        /// </summary>
        public virtual void opp1containertxtLeague_Logo10() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo10"));
        }
        
        public virtual void opp1containertxtLeague_Logo9() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo9"));
        }
        
        public virtual void opp1containertxtLeague_Logo1() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo1"));
        }
        
        public virtual void opp1containertxtLeague_Logo2() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo2"));
        }
        
        public virtual void opp1containertxtLeague_Logo3() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo3"));
        }
        
        public virtual void opp1containertxtLeague_Logo4() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo4"));
        }
        
        public virtual void opp1containertxtLeague_Logo5() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo5"));
        }
        
        public virtual void opp1containertxtLeague_Logo6() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo6"));
        }
        
        public virtual void opp1containertxtLeague_Logo7() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo7"));
        }
        
        /// <summary>
        /// Sends "logo8" to opp1containertxtLeague, following the same single-event pattern as the
        /// other methods in the class.
        /// </summary>
        public virtual void opp1containertxtLeague_Logo8() {
            this.opp1containertxtLeague.StateMachine.SendEvent(new ParamEvent<string>("logo8"));
        }
    }
}
