#pragma warning disable 109, 72, 108

namespace heat.views.lobby.games
{
    using sydenor.common.ui;
    using hxautofac;
    using System;
    using Evtero.Scene.V3;
    using Evtero.Scene.V3.Widgets;
    using Evtero;
    using Evtero.Utils;
    
    
    public partial class SceneView : UIControl, IInjectable
    {
        /// <summary>
        /// The opp4 chip stack takes six colour events in this file. The state machine matches the
        /// string literal, not the method name, so renaming a method changes nothing, while editing
        /// a literal changes which event the widget receives.
        /// </summary>
        public virtual void opp4containerbetConcainerchips_Violet()
        {
            // A fresh ParamEvent is built on every call, so calling twice sends two separate
            // events. This method does not check whether the widget is already violet; any such
            // check would live in the state machine.
            this.opp4containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));
        }
        
        public virtual void opp4containerbetConcainerchips_Crimson()
        {
            this.opp4containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));
        }
        
        public virtual void opp4containerbetConcainerchips_Black()
        {
            this.opp4containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));
        }
        
        public virtual void opp4containerbetConcainerchips_Gold()
        {
            this.opp4containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));
        }
        
        /// <summary>
        /// Combined colours keep camelCase in the literal ("goldAndCrimson"), unlike the snake_case
        /// used elsewhere in this file ("arrow_static"). A new combination must copy the exact
        /// spelling that the state machine defines.
        /// </summary>
        public virtual void opp4containerbetConcainerchips_GoldAndCrimson()
        {
            this.opp4containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));
        }
        
        public virtual void opp4containerbetConcainerchips_GoldAndBlack()
        {
            this.opp4containerbetConcainerchips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));
        }
        
        /// <summary>
        /// These methods target the opp4containerbetConcainerchipsFly field, not the stack field
        /// used above. To give both widgets the same colour, call one method from each group, for
        /// example opp4containerbetConcainerchips_Gold and then
        /// opp4containerbetConcainerchipsFly_Gold.
        /// </summary>
        public virtual void opp4containerbetConcainerchipsFly_Red()
        {
            // The fly widget takes ten colour events here: red, blue, green and orange, plus the
            // six that the stack also takes.
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Blue()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Green()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Orange()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Violet()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Crimson()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Black()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_Gold()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));
        }
        
        public virtual void opp4containerbetConcainerchipsFly_GoldAndCrimson()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));
        }
        
        /// <summary>
        /// This is the last of the fly colour events; "goldAndBlack" uses the same literal as the
        /// stack's matching method.
        /// </summary>
        public virtual void opp4containerbetConcainerchipsFly_GoldAndBlack()
        {
            this.opp4containerbetConcainerchipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));
        }
        
        /// <summary>
        /// The chat widget takes three events. "empty", "show" and "hide" are only distinct strings
        /// here; what each one displays is decided by the widget's state machine.
        /// </summary>
        public virtual void opp4containermsgChat_Empty()
        {
            this.opp4containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        public virtual void opp4containermsgChat_Show()
        {
            this.opp4containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        public virtual void opp4containermsgChat_Hide()
        {
            this.opp4containermsgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// The invite button has a single "up" event in this file. It does not send anything to the
        /// separate opp4containerbtnInviteanimation field, so the arrow animation keeps whatever
        /// state it was last sent.
        /// </summary>
        public virtual void opp4containerbtnInvite_Up()
        {
            this.opp4containerbtnInvite.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// The PascalCase method suffix maps to an underscore-separated lowercase literal:
        /// ArrowStatic sends "arrow_static", and ArrowAnim sends "arrow_anim".
        /// </summary>
        public virtual void opp4containerbtnInviteanimation_ArrowStatic()
        {
            this.opp4containerbtnInviteanimation.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("arrow_static"));
        }
        
        public virtual void opp4containerbtnInviteanimation_ArrowAnim()
        {
            this.opp4containerbtnInviteanimation.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("arrow_anim"));
        }
        
        /// <summary>
        /// Each shown card takes one of four suit events. Only a suit string is sent; these methods
        /// pass no other value to the card.
        /// </summary>
        public virtual void opp4showCardscard1_Hearts()
        {
            this.opp4showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));
        }
        
        public virtual void opp4showCardscard1_Diamonds()
        {
            this.opp4showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));
        }
        
        public virtual void opp4showCardscard1_Spades()
        {
            this.opp4showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("spades"));
        }
        
        public virtual void opp4showCardscard1_Clubs()
        {
            this.opp4showCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("clubs"));
        }
        
        /// <summary>
        /// card0 takes the same four literals as card1 but through its own field. Setting both
        /// cards therefore takes two calls, for example opp4showCardscard0_Spades and then
        /// opp4showCardscard1_Hearts.
        /// </summary>
        public virtual void opp4showCardscard0_Hearts()
        {
            this.opp4showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));
        }
        
        public virtual void opp4showCardscard0_Diamonds()
        {
            this.opp4showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));
        }
        
        public virtual void opp4showCardscard0_Spades()
        {
            this.opp4showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("spades"));
        }
        
        public virtual void opp4showCardscard0_Clubs()
        {
            this.opp4showCardscard0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("clubs"));
        }
        
        /// <summary>
        /// The opp3 root state machine receives sixteen distinct events from this file, grouped by
        /// prefix: three starting with "hand_", three starting with "dealer_", and ten with no
        /// prefix. All of them go to the same StateMachine, so an event from one group arrives at
        /// the same machine as events from the other groups.
        /// </summary>
        public virtual void opp3_HandEmpty()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hand_empty"));
        }
        
        public virtual void opp3_HandShow()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hand_show"));
        }
        
        public virtual void opp3_HandHide()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hand_hide"));
        }
        
        /// <summary>
        /// The unprefixed "empty" is a different string from "hand_empty" and "dealer_empty", so
        /// sending it sends neither of those events.
        /// </summary>
        public virtual void opp3_Empty()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// "regular" is the plain event. The transition methods below send their own strings
        /// instead of reusing this one.
        /// </summary>
        public virtual void opp3_Regular()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("regular"));
        }
        
        public virtual void opp3_Fold()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("fold"));
        }
        
        /// <summary>
        /// The events "open" and "open_to_regular" come as a pair. After opp3_Open, a caller can
        /// send either "open_to_regular" through the next method or "regular" through opp3_Regular,
        /// and the machine receives two different events.
        /// </summary>
        public virtual void opp3_Open()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("open"));
        }
        
        public virtual void opp3_OpenToRegular()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("open_to_regular"));
        }
        
        /// <summary>
        /// "win" and "win_to_regular" follow the same pairing pattern as the open events.
        /// </summary>
        public virtual void opp3_Win()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win"));
        }
        
        public virtual void opp3_WinToRegular()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_to_regular"));
        }
        
        /// <summary>
        /// "win_alone" is separate from "win" and has its own return event, "win_alone_to_regular".
        /// Sending "win_alone" does not send "win".
        /// </summary>
        public virtual void opp3_WinAlone()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_alone"));
        }
        
        public virtual void opp3_WinAloneToRegular()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_alone_to_regular"));
        }
        
        /// <summary>
        /// "invite" has no paired "_to_" event in this file.
        /// </summary>
        public virtual void opp3_Invite()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("invite"));
        }
        
        /// <summary>
        /// The dealer events use the "dealer_" prefix on the same opp3 state machine. They repeat
        /// the empty, show and hide triple used by the hand events.
        /// </summary>
        public virtual void opp3_DealerEmpty()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_empty"));
        }
        
        public virtual void opp3_DealerShow()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_show"));
        }
        
        public virtual void opp3_DealerHide()
        {
            this.opp3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_hide"));
        }
        
        /// <summary>
        /// The tag container takes four events. "static" and "show" are sent as different strings,
        /// so code that wants one of them must call its own method.
        /// </summary>
        public virtual void opp3containertag_Empty()
        {
            this.opp3containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        public virtual void opp3containertag_Show()
        {
            this.opp3containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        public virtual void opp3containertag_Static()
        {
            this.opp3containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));
        }
        
        public virtual void opp3containertag_Hide()
        {
            this.opp3containertag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// The action tag takes seven events. Each capital letter after the first in the method
        /// suffix becomes an underscore plus a lowercase letter: AllIn sends "all_in", and BBlind
        /// sends "b_blind".
        /// </summary>
        public virtual void opp3containertagactionTag_Call()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("call"));
        }
        
        public virtual void opp3containertagactionTag_Check()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("check"));
        }
        
        public virtual void opp3containertagactionTag_Raise()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("raise"));
        }
        
        public virtual void opp3containertagactionTag_AllIn()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("all_in"));
        }
        
        /// <summary>
        /// The two letters B and B in BBlind become "b_blind", and SBlind likewise becomes
        /// "s_blind".
        /// </summary>
        public virtual void opp3containertagactionTag_BBlind()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("b_blind"));
        }
        
        public virtual void opp3containertagactionTag_SBlind()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("s_blind"));
        }
        
        public virtual void opp3containertagactionTag_Bet()
        {
            this.opp3containertagactionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bet"));
        }
        
        /// <summary>
        /// The photo container takes only "default" and "flip".
        /// </summary>
        public virtual void opp3containerphotoCont_Default()
        {
            this.opp3containerphotoCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
        }
        
        public virtual void opp3containerphotoCont_Flip()
        {
            this.opp3containerphotoCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("flip"));
        }
        
        /// <summary>
        /// The circle league badge takes "empty" plus logo events from logo100 to logo320 in steps
        /// of 10. That gives (320 − 100) / 10 + 1 = 23 logo methods, 24 in all. A caller choosing a
        /// method from a number must use a multiple of ten in that range: 150 goes to
        /// opp3containerphotoContcircleLeagues_Logo150, which sends "logo150", while 155 has no
        /// method.
        /// </summary>
        public virtual void opp3containerphotoContcircleLeagues_Empty()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Each logo literal is "logo" followed by the number in the method name, with no padding
        /// or separator.
        /// </summary>
        public virtual void opp3containerphotoContcircleLeagues_Logo100()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo110()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo120()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo130()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo140()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo150()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo160()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo170()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo180()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo190()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo190"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo200()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo200"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo210()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo210"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo220()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo220"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo230()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo230"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo240()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo240"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo250()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo250"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo260()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo260"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo270()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo270"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo280()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo280"));
        }
        
        public virtual void opp3containerphotoContcircleLeagues_Logo290()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo290"));
        }
        
        /// <summary>
        /// logo300 lies in the same step-of-ten sequence as the methods before it, as the literal
        /// shows.
        /// </summary>
        public virtual void opp3containerphotoContcircleLeagues_Logo300()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo300"));
        }
        
        /// <summary>
        /// logo310 is the second-to-last badge event in the sequence.
        /// </summary>
        public virtual void opp3containerphotoContcircleLeagues_Logo310()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo310"));
        }
        
        /// <summary>
        /// logo320 is the highest badge event defined in this file.
        /// </summary>
        public virtual void opp3containerphotoContcircleLeagues_Logo320()
        {
            this.opp3containerphotoContcircleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo320"));
        }
        
        /// <summary>
        /// The user button has a single "up" event in this file.
        /// </summary>
        public virtual void opp3containerbtnUser_Up()
        {
            this.opp3containerbtnUser.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// The league text widget takes "empty" plus logo100 to logo180 here, which is (180 − 100)
        /// / 10 + 1 = 9 logo methods. It uses the same literals as the badge but through its own
        /// field, so showing "logo170" on both the badge and the text takes two calls.
        /// </summary>
        public virtual void opp3containertxtLeague_Empty()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Events are sent to this text widget by the same rule as the badge: "logo" followed by
        /// the number.
        /// </summary>
        public virtual void opp3containertxtLeague_Logo100()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));
        }
        
        public virtual void opp3containertxtLeague_Logo110()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));
        }
        
        public virtual void opp3containertxtLeague_Logo120()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));
        }
        
        public virtual void opp3containertxtLeague_Logo130()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));
        }
        
        public virtual void opp3containertxtLeague_Logo140()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));
        }
        
        public virtual void opp3containertxtLeague_Logo150()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));
        }
        
        public virtual void opp3containertxtLeague_Logo160()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));
        }
        
        public virtual void opp3containertxtLeague_Logo170()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));
        }
        
        /// <summary>
        /// logo180 is the highest text event defined in this file.
        /// </summary>
        public virtual void opp3containertxtLeague_Logo180()
        {
            this.opp3containertxtLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));
        }
    }
}
