/*
 * Drives the visual state of SceneView's child widgets by name: each parameterless method builds a
 * new ParamEvent<string> with one fixed event name and passes it to the StateMachine of one widget
 * field. No method reads or stores state, returns a value or checks the current state, and nothing
 * here enforces an order of calls. Whatever a sequence such as win then win_to_regular means is
 * decided by the receiving state machine. Every method is virtual, so a subclass can override a
 * single transition and still reach the base send. Each call dereferences its widget field
 * directly, so the field must be assigned before the call.
 */
namespace heat.views.lobby.games
{
	using Evtero;
	using Evtero.Fsm;
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	using sydenor.common.ui;
	using hxautofac;

	public partial class SceneView : UIControl, IInjectable
	{
        /// <summary>
        /// Sends "empty" to the user widget's machine. A new event object is built on every call,
        /// so two calls send two separate events with the same name, and nothing is cached between
        /// them. The event string is the only link to the receiver: renaming the method changes
        /// nothing at run time, but editing the string changes the event that is sent.
        /// </summary>
        public virtual void user_Empty()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "regular". Some names below end in "_to_regular", and those are different strings,
        /// so this method cannot stand in for them.
        /// </summary>
        public virtual void user_Regular()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("regular"));
        }
        
        /// <summary>
        /// Sends "fold" to the same user machine as the other user_ methods. Only the string
        /// differs between them.
        /// </summary>
        public virtual void user_Fold()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("fold"));
        }
        
        /// <summary>
        /// Sends "win". user_WinAlone sends the distinct name "win_alone", so the two calls are not
        /// interchangeable from the receiver's side.
        /// </summary>
        public virtual void user_Win()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win"));
        }
        
        /// <summary>
        /// Sends "win_to_regular" as its own event name. It does not send "win" and then "regular";
        /// a caller who wants both separate events must call user_Win and user_Regular.
        /// </summary>
        public virtual void user_WinToRegular()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_to_regular"));
        }
        
        /// <summary>
        /// Sends "win_alone". Its exit event is the separate name "win_alone_to_regular", not
        /// "win_to_regular", so the win and win-alone paths each have their own return method.
        /// </summary>
        public virtual void user_WinAlone()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_alone"));
        }
        
        /// <summary>
        /// Sends "win_alone_to_regular", the counterpart of user_WinToRegular for the win_alone
        /// name.
        /// </summary>
        public virtual void user_WinAloneToRegular()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win_alone_to_regular"));
        }
        
        /// <summary>
        /// Sends "join" to the user machine. This is unrelated to btnJoin_Up, which targets the
        /// btnJoin widget's own machine.
        /// </summary>
        public virtual void user_Join()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("join"));
        }
        
        /// <summary>
        /// Sends "waiting" to the user widget.
        /// </summary>
        public virtual void user_Waiting()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("waiting"));
        }
        
        /// <summary>
        /// Sends "rebuy" to the user widget.
        /// </summary>
        public virtual void user_Rebuy()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rebuy"));
        }
        
        /// <summary>
        /// Sends "collect_slot_wins". The name is snake_case, like most strings in this file, and
        /// must be kept character for character when edited.
        /// </summary>
        public virtual void user_CollectSlotWins()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("collect_slot_wins"));
        }
        
        /// <summary>
        /// The dealer_ events go to the user widget's machine, not to a separate widget, so they
        /// share one machine with join, fold, win and the rest.
        /// </summary>
        public virtual void user_DealerEmpty()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_empty"));
        }
        
        /// <summary>
        /// Sends "dealer_show" to the user machine. Its pair is user_DealerHide.
        /// </summary>
        public virtual void user_DealerShow()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_show"));
        }
        
        /// <summary>
        /// Sends "dealer_hide" to the user machine.
        /// </summary>
        public virtual void user_DealerHide()
        {
            this.user.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dealer_hide"));
        }
        
        /// <summary>
        /// levelProgressglow gets three names: empty, show and hide. highCardProgressglow uses the
        /// same three strings, but each goes to its own widget's machine, so a call here never
        /// affects the other.
        /// </summary>
        public virtual void levelProgressglow_Empty()
        {
            this.levelProgressglow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "show" to levelProgressglow only.
        /// </summary>
        public virtual void levelProgressglow_Show()
        {
            this.levelProgressglow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "hide" to levelProgressglow only.
        /// </summary>
        public virtual void levelProgressglow_Hide()
        {
            this.levelProgressglow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// levelLabel uses "default" rather than "empty" as its base name, unlike most widgets
        /// here.
        /// </summary>
        public virtual void levelLabel_Default()
        {
            this.levelLabel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
        }
        
        /// <summary>
        /// Sends "to_up". A separate method sends "to_up_finish", so a full step on this label
        /// takes two calls if the caller wants both events.
        /// </summary>
        public virtual void levelLabel_ToUp()
        {
            this.levelLabel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("to_up"));
        }
        
        /// <summary>
        /// Sends "to_up_finish" to levelLabel.
        /// </summary>
        public virtual void levelLabel_ToUpFinish()
        {
            this.levelLabel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("to_up_finish"));
        }
        
        /// <summary>
        /// tag has four event names: empty, show, static and hide. This is the only widget here
        /// with "static".
        /// </summary>
        public virtual void tag_Empty()
        {
            this.tag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "show" to the tag widget.
        /// </summary>
        public virtual void tag_Show()
        {
            this.tag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "static" to the tag widget.
        /// </summary>
        public virtual void tag_Static()
        {
            this.tag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));
        }
        
        /// <summary>
        /// Sends "hide" to the tag widget.
        /// </summary>
        public virtual void tag_Hide()
        {
            this.tag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// actionTag has seven methods, one event name each: call, check, raise, all_in, b_blind,
        /// s_blind and bet. None sends "empty", so these methods offer no way to clear it.
        /// </summary>
        public virtual void actionTag_Call()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("call"));
        }
        
        /// <summary>
        /// Sends "check" to actionTag.
        /// </summary>
        public virtual void actionTag_Check()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("check"));
        }
        
        /// <summary>
        /// Sends "raise" to actionTag.
        /// </summary>
        public virtual void actionTag_Raise()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("raise"));
        }
        
        /// <summary>
        /// Sends "all_in"; the method name in PascalCase maps to this snake_case string.
        /// </summary>
        public virtual void actionTag_AllIn()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("all_in"));
        }
        
        /// <summary>
        /// Sends "b_blind"; the method suffix BBlind maps to this underscore form.
        /// </summary>
        public virtual void actionTag_BBlind()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("b_blind"));
        }
        
        /// <summary>
        /// Sends "s_blind", the counterpart of "b_blind" on the same machine.
        /// </summary>
        public virtual void actionTag_SBlind()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("s_blind"));
        }
        
        /// <summary>
        /// Sends "bet" to actionTag.
        /// </summary>
        public virtual void actionTag_Bet()
        {
            this.actionTag.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bet"));
        }
        
        /// <summary>
        /// Sends "empty" to circleLeagues. This is the only non-logo event that this widget gets
        /// here.
        /// </summary>
        public virtual void circleLeagues_Empty()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// The logo methods step by ten from Logo100 to Logo320, which makes 23 methods. Each sends
        /// "logo" followed by the same digits as its name; for example, circleLeagues_Logo150 sends
        /// "logo150". No method takes the number as an argument, so a value outside this list needs
        /// a new method.
        /// </summary>
        public virtual void circleLeagues_Logo100()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));
        }
        
        public virtual void circleLeagues_Logo110()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));
        }
        
        public virtual void circleLeagues_Logo120()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));
        }
        
        public virtual void circleLeagues_Logo130()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));
        }
        
        public virtual void circleLeagues_Logo140()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));
        }
        
        public virtual void circleLeagues_Logo150()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));
        }
        
        public virtual void circleLeagues_Logo160()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));
        }
        
        public virtual void circleLeagues_Logo170()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));
        }
        
        public virtual void circleLeagues_Logo180()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));
        }
        
        public virtual void circleLeagues_Logo190()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo190"));
        }
        
        /// <summary>
        /// Sends "logo200"; like the rest, the string is built into the method rather than
        /// computed.
        /// </summary>
        public virtual void circleLeagues_Logo200()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo200"));
        }
        
        public virtual void circleLeagues_Logo210()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo210"));
        }
        
        public virtual void circleLeagues_Logo220()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo220"));
        }
        
        public virtual void circleLeagues_Logo230()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo230"));
        }
        
        public virtual void circleLeagues_Logo240()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo240"));
        }
        
        public virtual void circleLeagues_Logo250()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo250"));
        }
        
        public virtual void circleLeagues_Logo260()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo260"));
        }
        
        public virtual void circleLeagues_Logo270()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo270"));
        }
        
        public virtual void circleLeagues_Logo280()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo280"));
        }
        
        public virtual void circleLeagues_Logo290()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo290"));
        }
        
        /// <summary>
        /// Sends "logo300". The set stops at logo320 below.
        /// </summary>
        public virtual void circleLeagues_Logo300()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo300"));
        }
        
        public virtual void circleLeagues_Logo310()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo310"));
        }
        
        /// <summary>
        /// Sends "logo320", the highest logo name here.
        /// </summary>
        public virtual void circleLeagues_Logo320()
        {
            this.circleLeagues.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo320"));
        }
        
        /// <summary>
        /// Sends "up" to btnUser, the only event sent to this widget here. btnJoin_Up sends the
        /// same string to a different machine.
        /// </summary>
        public virtual void btnUser_Up()
        {
            this.btnUser.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// highCardProgressglow takes the same empty, show and hide names as levelProgressglow,
        /// each on its own machine.
        /// </summary>
        public virtual void highCardProgressglow_Empty()
        {
            this.highCardProgressglow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "show" to highCardProgressglow.
        /// </summary>
        public virtual void highCardProgressglow_Show()
        {
            this.highCardProgressglow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "hide" to highCardProgressglow.
        /// </summary>
        public virtual void highCardProgressglow_Hide()
        {
            this.highCardProgressglow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// betConcainer has the largest set of its own names here: empty, show, hide, default,
        /// return, decrease, disappear and appear, eight in all. The field name is used as spelled.
        /// </summary>
        public virtual void betConcainer_Empty()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "show". "appear" is a separate string sent by betConcainer_Appear, so the two are
        /// not the same event.
        /// </summary>
        public virtual void betConcainer_Show()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "hide". "disappear" is a different event name for the same machine.
        /// </summary>
        public virtual void betConcainer_Hide()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// Sends "default", separate from "empty" on this widget.
        /// </summary>
        public virtual void betConcainer_Default()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
        }
        
        /// <summary>
        /// Sends "return" to betConcainer.
        /// </summary>
        public virtual void betConcainer_Return()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("return"));
        }
        
        /// <summary>
        /// Sends "decrease" to betConcainer.
        /// </summary>
        public virtual void betConcainer_Decrease()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decrease"));
        }
        
        /// <summary>
        /// Sends "disappear" to betConcainer.
        /// </summary>
        public virtual void betConcainer_Disappear()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("disappear"));
        }
        
        /// <summary>
        /// Sends "appear" to betConcainer.
        /// </summary>
        public virtual void betConcainer_Appear()
        {
            this.betConcainer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("appear"));
        }
        
        /// <summary>
        /// chips and chipsFly each take the same ten colour names. Calling chips_Red sends "red"
        /// only to chips and leaves chipsFly's machine untouched.
        /// </summary>
        public virtual void chips_Red()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));
        }
        
        /// <summary>
        /// Sends "blue" to chips.
        /// </summary>
        public virtual void chips_Blue()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));
        }
        
        /// <summary>
        /// Sends "green" to chips.
        /// </summary>
        public virtual void chips_Green()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));
        }
        
        /// <summary>
        /// Sends "orange" to chips.
        /// </summary>
        public virtual void chips_Orange()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));
        }
        
        /// <summary>
        /// Sends "violet" to chips.
        /// </summary>
        public virtual void chips_Violet()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));
        }
        
        /// <summary>
        /// Sends "crimson" to chips.
        /// </summary>
        public virtual void chips_Crimson()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));
        }
        
        /// <summary>
        /// Sends "black" to chips.
        /// </summary>
        public virtual void chips_Black()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));
        }
        
        /// <summary>
        /// Sends "gold" to chips.
        /// </summary>
        public virtual void chips_Gold()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));
        }
        
        /// <summary>
        /// "goldAndCrimson" is camelCase, unlike the snake_case names elsewhere. Changing its case
        /// style would change the string sent.
        /// </summary>
        public virtual void chips_GoldAndCrimson()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));
        }
        
        /// <summary>
        /// Sends "goldAndBlack", also camelCase.
        /// </summary>
        public virtual void chips_GoldAndBlack()
        {
            this.chips.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));
        }
        
        /// <summary>
        /// Sends "red" to chipsFly, separate from chips_Red.
        /// </summary>
        public virtual void chipsFly_Red()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));
        }
        
        /// <summary>
        /// Sends "blue" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Blue()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));
        }
        
        /// <summary>
        /// Sends "green" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Green()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));
        }
        
        /// <summary>
        /// Sends "orange" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Orange()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));
        }
        
        /// <summary>
        /// Sends "violet" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Violet()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));
        }
        
        /// <summary>
        /// Sends "crimson" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Crimson()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));
        }
        
        /// <summary>
        /// Sends "black" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Black()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));
        }
        
        /// <summary>
        /// Sends "gold" to chipsFly.
        /// </summary>
        public virtual void chipsFly_Gold()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));
        }
        
        /// <summary>
        /// Sends "goldAndCrimson" to chipsFly, with the same camelCase string as the chips version.
        /// </summary>
        public virtual void chipsFly_GoldAndCrimson()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));
        }
        
        /// <summary>
        /// Sends "goldAndBlack" to chipsFly.
        /// </summary>
        public virtual void chipsFly_GoldAndBlack()
        {
            this.chipsFly.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));
        }
        
        /// <summary>
        /// balanceTxt has four names: default, show, hide and show_txt_all. It has no "empty".
        /// </summary>
        public virtual void balanceTxt_Default()
        {
            this.balanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
        }
        
        /// <summary>
        /// Sends "show" to balanceTxt. "show_txt_all" is a distinct event sent by
        /// balanceTxt_ShowTxtAll.
        /// </summary>
        public virtual void balanceTxt_Show()
        {
            this.balanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "hide" to balanceTxt.
        /// </summary>
        public virtual void balanceTxt_Hide()
        {
            this.balanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// Sends "show_txt_all" to balanceTxt.
        /// </summary>
        public virtual void balanceTxt_ShowTxtAll()
        {
            this.balanceTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_txt_all"));
        }
        
        /// <summary>
        /// handStrengthTxt uses the common empty, show and hide set on its own machine.
        /// </summary>
        public virtual void handStrengthTxt_Empty()
        {
            this.handStrengthTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "show" to handStrengthTxt.
        /// </summary>
        public virtual void handStrengthTxt_Show()
        {
            this.handStrengthTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "hide" to handStrengthTxt.
        /// </summary>
        public virtual void handStrengthTxt_Hide()
        {
            this.handStrengthTxt.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// msgChat also takes empty, show and hide, sent only to its own machine.
        /// </summary>
        public virtual void msgChat_Empty()
        {
            this.msgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        /// <summary>
        /// Sends "show" to msgChat.
        /// </summary>
        public virtual void msgChat_Show()
        {
            this.msgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }
        
        /// <summary>
        /// Sends "hide" to msgChat.
        /// </summary>
        public virtual void msgChat_Hide()
        {
            this.msgChat.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }
        
        /// <summary>
        /// firstSessionIndicator uses "first_session_empty", not the plain "empty" used by the
        /// other widgets.
        /// </summary>
        public virtual void firstSessionIndicator_FirstSessionEmpty()
        {
            this.firstSessionIndicator.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("first_session_empty"));
        }
        
        /// <summary>
        /// Sends "you_indicator" to firstSessionIndicator.
        /// </summary>
        public virtual void firstSessionIndicator_YouIndicator()
        {
            this.firstSessionIndicator.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("you_indicator"));
        }
        
        /// <summary>
        /// Sends "your_cards_indicator" to firstSessionIndicator.
        /// </summary>
        public virtual void firstSessionIndicator_YourCardsIndicator()
        {
            this.firstSessionIndicator.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("your_cards_indicator"));
        }
        
        /// <summary>
        /// Sends "up" to btnJoin. This is unrelated to user_Join, which sends "join" to the user
        /// widget.
        /// </summary>
        public virtual void btnJoin_Up()
        {
            this.btnJoin.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// usershowCardscard1 gets two names here, hearts and diamonds. Each call sends exactly one
        /// of them.
        /// </summary>
        public virtual void usershowCardscard1_Hearts()
        {
            this.usershowCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));
        }
        
        /// <summary>
        /// Sends "diamonds" to usershowCardscard1.
        /// </summary>
        public virtual void usershowCardscard1_Diamonds()
        {
            this.usershowCardscard1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));
        }
    }
}
