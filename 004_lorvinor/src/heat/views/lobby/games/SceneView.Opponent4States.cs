/*
 * Drives the on-screen states of the opp4 control and its nested controls by firing string-named
 * events into each control's own state machine. Every method follows one pattern: read a control
 * field, cast it to ControlNode, wrap a fixed event name in a ParamEvent<String>, and pass it to
 * StateMachine.SendEvent. No method reads the current state or returns a result, so the receiving
 * state machine decides which transition happens and whether an event has any effect. The methods
 * share no state besides the control fields and can be called in any order. Callers build a
 * combined visual change by calling several of them in sequence, one control at a time.
 */
using System;

using sydenor.common.ui;

using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

using hxautofac;

namespace heat.views.lobby.games {
  public partial class SceneView: UIControl, IInjectable {
    /// <summary>
    /// Each event name is the method suffix in lower snake case, so OpenToRegular sends
    /// "open_to_regular". Renaming a method leaves the event unchanged, but editing the literal
    /// changes it, and the literal must match a name the target state machine reacts to. All
    /// methods are virtual, so a subclass can replace the event sent for any single call without
    /// touching the others.
    /// </summary>
    public virtual void opp4_OpenToRegular() {
      // The cast throws InvalidCastException if opp4 holds an object that is not a ControlNode. If
      // the field is null, the cast succeeds and the next line throws NullReferenceException on
      // StateMachine. Every method in this class therefore needs its control field assigned before
      // it is called.
      ControlNode control = (ControlNode) this.opp4;
      // A new event object is created on each call and upcast to Event for SendEvent. The string
      // is its only payload, and nothing is cached or reused between calls.
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("open_to_regular")));
    }
    /// <summary>
    /// "win" and "win_alone" each have a matching "..._to_regular" event, sent by the methods that
    /// follow. This class keeps no record of which event was sent last, so choosing the matching
    /// counterpart is up to the caller.
    /// </summary>
    public virtual void opp4_Win() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("win")));
    }
    /// <summary>
    /// Sends the counterpart of "win". Nothing here checks that "win" was sent first, so the state
    /// machine's own transitions decide what happens if it was not.
    /// </summary>
    public virtual void opp4_WinToRegular() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("win_to_regular")));
    }
    /// <summary>
    /// "win_alone" is a separate literal from "win", not a combination of it with another event. A
    /// caller that wants both effects has to send both names.
    /// </summary>
    public virtual void opp4_WinAlone() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("win_alone")));
    }
    public virtual void opp4_WinAloneToRegular() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("win_alone_to_regular")));
    }
    /// <summary>
    /// "invite" goes to the same opp4 state machine as the win events. It is not sent to a child
    /// control.
    /// </summary>
    public virtual void opp4_Invite() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("invite")));
    }
    /// <summary>
    /// The three dealer methods also target opp4 itself, so dealer events and win events share one
    /// state machine rather than each having its own.
    /// </summary>
    public virtual void opp4_DealerEmpty() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("dealer_empty")));
    }
    public virtual void opp4_DealerShow() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("dealer_show")));
    }
    public virtual void opp4_DealerHide() {
      ControlNode control = (ControlNode) this.opp4;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("dealer_hide")));
    }
    /// <summary>
    /// From here on, each group of methods reads a different field. Names such as "empty" or "show"
    /// recur across groups, but each event reaches only the state machine of the control its method
    /// reads. Event names therefore only need to be unique within one control.
    /// </summary>
    public virtual void opp4containertag_Empty() {
      ControlNode control = (ControlNode) this.opp4containertag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("empty")));
    }
    public virtual void opp4containertag_Show() {
      ControlNode control = (ControlNode) this.opp4containertag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("show")));
    }
    /// <summary>
    /// "static" is an ordinary string literal here and has no connection to the C# keyword.
    /// </summary>
    public virtual void opp4containertag_Static() {
      ControlNode control = (ControlNode) this.opp4containertag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("static")));
    }
    public virtual void opp4containertag_Hide() {
      ControlNode control = (ControlNode) this.opp4containertag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("hide")));
    }
    /// <summary>
    /// The action tag group covers seven events: call, check, raise, all_in, b_blind, s_blind and
    /// bet. AllIn, BBlind and SBlind show the naming rule: each capital letter starts a new word,
    /// giving "all_in", "b_blind" and "s_blind".
    /// </summary>
    public virtual void opp4containertagactionTag_Call() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("call")));
    }
    public virtual void opp4containertagactionTag_Check() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("check")));
    }
    public virtual void opp4containertagactionTag_Raise() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("raise")));
    }
    public virtual void opp4containertagactionTag_AllIn() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("all_in")));
    }
    public virtual void opp4containertagactionTag_BBlind() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("b_blind")));
    }
    public virtual void opp4containertagactionTag_SBlind() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("s_blind")));
    }
    public virtual void opp4containertagactionTag_Bet() {
      ControlNode control = (ControlNode) this.opp4containertagactionTag;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("bet")));
    }
    /// <summary>
    /// The photo container accepts only "default" and "flip". circleLeagues is a separate control
    /// with its own state machine, so sending "flip" here sends nothing to it.
    /// </summary>
    public virtual void opp4containerphotoCont_Default() {
      ControlNode control = (ControlNode) this.opp4containerphotoCont;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("default")));
    }
    public virtual void opp4containerphotoCont_Flip() {
      ControlNode control = (ControlNode) this.opp4containerphotoCont;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("flip")));
    }
    /// <summary>
    /// circleLeagues accepts "empty" plus "logo100" through "logo320" in steps of 10, which is 23
    /// logo methods. There is no parameterised overload, so a caller that maps a value to a logo
    /// must pick the method itself. A value that is not in that list has no method here.
    /// </summary>
    public virtual void opp4containerphotoContcircleLeagues_Empty() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("empty")));
    }
    /// <summary>
    /// For example, a caller holding 150 must call ..._Logo150, which sends "logo150". A value of
    /// 155 matches no method and has to be handled by the caller.
    /// </summary>
    public virtual void opp4containerphotoContcircleLeagues_Logo100() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo100")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo110() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo110")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo120() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo120")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo130() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo130")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo140() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo140")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo150() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo150")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo160() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo160")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo170() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo170")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo180() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo180")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo190() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo190")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo200() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo200")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo210() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo210")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo220() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo220")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo230() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo230")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo240() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo240")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo250() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo250")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo260() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo260")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo270() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo270")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo280() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo280")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo290() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo290")));
    }
    /// <summary>
    /// "logo300", "logo310" and "logo320" exist only for circleLeagues. txtLeague has no methods
    /// for them, so code that updates both controls with one of these names has no txtLeague call
    /// to pair with it.
    /// </summary>
    public virtual void opp4containerphotoContcircleLeagues_Logo300() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo300")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo310() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo310")));
    }
    public virtual void opp4containerphotoContcircleLeagues_Logo320() {
      ControlNode control = (ControlNode) this.opp4containerphotoContcircleLeagues;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo320")));
    }
    /// <summary>
    /// btnUser receives a single event, "up". No other event for that control is sent from this
    /// class.
    /// </summary>
    public virtual void opp4containerbtnUser_Up() {
      ControlNode control = (ControlNode) this.opp4containerbtnUser;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("up")));
    }
    /// <summary>
    /// txtLeague mirrors circleLeagues for "empty" and "logo100" to "logo290", which is 20 methods.
    /// It stops at 290 and adds "logo1" to "logo10", which circleLeagues has no methods for. The
    /// two controls are driven by separate calls, so keeping them in step is the caller's job.
    /// </summary>
    public virtual void opp4containertxtLeague_Empty() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("empty")));
    }
    public virtual void opp4containertxtLeague_Logo100() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo100")));
    }
    public virtual void opp4containertxtLeague_Logo110() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo110")));
    }
    public virtual void opp4containertxtLeague_Logo120() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo120")));
    }
    public virtual void opp4containertxtLeague_Logo130() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo130")));
    }
    public virtual void opp4containertxtLeague_Logo140() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo140")));
    }
    public virtual void opp4containertxtLeague_Logo150() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo150")));
    }
    public virtual void opp4containertxtLeague_Logo160() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo160")));
    }
    public virtual void opp4containertxtLeague_Logo170() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo170")));
    }
    public virtual void opp4containertxtLeague_Logo180() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo180")));
    }
    public virtual void opp4containertxtLeague_Logo190() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo190")));
    }
    public virtual void opp4containertxtLeague_Logo200() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo200")));
    }
    public virtual void opp4containertxtLeague_Logo210() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo210")));
    }
    public virtual void opp4containertxtLeague_Logo220() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo220")));
    }
    public virtual void opp4containertxtLeague_Logo230() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo230")));
    }
    public virtual void opp4containertxtLeague_Logo240() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo240")));
    }
    public virtual void opp4containertxtLeague_Logo250() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo250")));
    }
    public virtual void opp4containertxtLeague_Logo260() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo260")));
    }
    public virtual void opp4containertxtLeague_Logo270() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo270")));
    }
    public virtual void opp4containertxtLeague_Logo280() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo280")));
    }
    public virtual void opp4containertxtLeague_Logo290() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo290")));
    }
    /// <summary>
    /// The single-digit and "logo10" methods are declared in the order 10, 9, then 1 through 8.
    /// That order has no effect, because each method is independent of the others.
    /// </summary>
    public virtual void opp4containertxtLeague_Logo10() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo10")));
    }
    public virtual void opp4containertxtLeague_Logo9() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo9")));
    }
    public virtual void opp4containertxtLeague_Logo1() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo1")));
    }
    public virtual void opp4containertxtLeague_Logo2() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo2")));
    }
    public virtual void opp4containertxtLeague_Logo3() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo3")));
    }
    public virtual void opp4containertxtLeague_Logo4() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo4")));
    }
    public virtual void opp4containertxtLeague_Logo5() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo5")));
    }
    public virtual void opp4containertxtLeague_Logo6() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo6")));
    }
    public virtual void opp4containertxtLeague_Logo7() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo7")));
    }
    public virtual void opp4containertxtLeague_Logo8() {
      ControlNode control = (ControlNode) this.opp4containertxtLeague;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("logo8")));
    }
    /// <summary>
    /// balanceTxt takes four events. "show_txt_all" is ShowTxtAll in snake case and is a separate
    /// event from "show", so sending one does not send the other.
    /// </summary>
    public virtual void opp4containerbalanceTxt_Default() {
      ControlNode control = (ControlNode) this.opp4containerbalanceTxt;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("default")));
    }
    public virtual void opp4containerbalanceTxt_Show() {
      ControlNode control = (ControlNode) this.opp4containerbalanceTxt;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("show")));
    }
    public virtual void opp4containerbalanceTxt_Hide() {
      ControlNode control = (ControlNode) this.opp4containerbalanceTxt;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("hide")));
    }
    /// <summary>
    /// Like every method here, this one sends exactly one event per call. Sending "show" as well
    /// requires a separate call to ..._Show.
    /// </summary>
    public virtual void opp4containerbalanceTxt_ShowTxtAll() {
      ControlNode control = (ControlNode) this.opp4containerbalanceTxt;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("show_txt_all")));
    }
    /// <summary>
    /// The bet container takes eight events, more than any other nested control in this class.
    /// "empty", "show", "hide" and "default" reuse names from other controls but reach only this
    /// control's state machine.
    /// </summary>
    public virtual void opp4containerbetConcainer_Empty() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("empty")));
    }
    public virtual void opp4containerbetConcainer_Show() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("show")));
    }
    public virtual void opp4containerbetConcainer_Hide() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("hide")));
    }
    public virtual void opp4containerbetConcainer_Default() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("default")));
    }
    /// <summary>
    /// "return" is only a string literal here, like "static" above. It has no connection to the C#
    /// keyword.
    /// </summary>
    public virtual void opp4containerbetConcainer_Return() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("return")));
    }
    /// <summary>
    /// "decrease", "disappear" and "appear" are sent the same way as the others. Which of them the
    /// container reacts to, and from which state, is decided by its state machine.
    /// </summary>
    public virtual void opp4containerbetConcainer_Decrease() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("decrease")));
    }
    public virtual void opp4containerbetConcainer_Disappear() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("disappear")));
    }
    public virtual void opp4containerbetConcainer_Appear() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainer;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("appear")));
    }
    /// <summary>
    /// The chip colour events go to opp4containerbetConcainerchips, a separate control from the bet
    /// container. Changing visibility and changing colour are therefore two calls to two state
    /// machines, and a colour can be sent whether or not the container has been shown.
    /// </summary>
    public virtual void opp4containerbetConcainerchips_Red() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainerchips;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("red")));
    }
    public virtual void opp4containerbetConcainerchips_Blue() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainerchips;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("blue")));
    }
    public virtual void opp4containerbetConcainerchips_Green() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainerchips;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("green")));
    }
    /// <summary>
    /// Four colours are available: red, blue, green and orange. This class has no method that sends
    /// a different colour name.
    /// </summary>
    public virtual void opp4containerbetConcainerchips_Orange() {
      ControlNode control = (ControlNode) this.opp4containerbetConcainerchips;
      control.StateMachine.SendEvent((Event) (new ParamEvent<String>("orange")));
    }
  }
}
