/*
 * Runs the target list's overtaking animations: stepping up past the competitor above, rising from
 * the last slot, climbing to first place, and stepping down when passed. Four entry callbacks
 * (stepUpAnimation_407, upFromTheLastAnimation_456, upToTheFirstAnimation_501,
 * stepDownAnimation_616) hold competitor models, an interval action and the TargetListPresenter.
 * Before starting the view animation, each attaches its follow-up handlers: once-only listeners on
 * _contentLeagueEventFilter for named animation events, a handler on the action's Done or
 * Beginning event, and for some a handler on the default view state's Entering event. The
 * follow-ups play sounds, set the glow colour, update competitor views 1 to 3 and add or remove
 * the extra presenter at index 0 or 4. Action and state handlers remove themselves after one call.
 */
using System;
using haxe.lang;
using Evtero.Utils;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Actions;
using Evtero.Actions.Interval;
using lorvinor.models;

namespace lorvinor.targetlist {
	/// <summary>
	/// Handles "center_to_up_color" during a step up. It plays the flame sound, and plays the
	/// zone-change and background-colour sounds only when the user's status differs from the passed
	/// player's. It then moves the glow and view 2's status over to the user's status. The 407
	/// callback set the glow to the passed player's status when the step began, so this is where
	/// the colour visibly changes.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_413__Fun : Function {
		
		/// <summary>
		/// Base arguments (0, 0) declare a callback with no arguments, which is why only
		/// __hx_invoke0_o is overridden. The same holds for every class here that passes (0, 0).
		/// </summary>
		public TargetListPresenter_stepUpAnimation_413__Fun(string userStatus, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userStatus = userStatus;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._sounds.cellFlameAndSparklesSound.Play();
			// string.Equals is null-tolerant, so two null statuses count as equal and no zone
			// sounds play.
			if(!string.Equals(this.userStatus, this.passedPlayerData.status)) {
				this._gthis._sounds.changeZoneSound.Play();
				this._gthis._sounds.targetListBackgroundColorChangeSound.Play();
			}
			this._gthis.setGlowColor(this.userStatus);
			this._gthis.getCompetitorView(2).setStatus(this.userStatus, true);
			return null;
		}
		
		public string userStatus;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// Handles "center_to_up_finish" once the user has moved above the passed player. It renumbers
	/// views 1 and 2, updates the messages and inserts the above competitor's presenter at index 0.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_422__Fun : Function {
		
		public TargetListPresenter_stepUpAnimation_422__Fun(string userStatus, lorvinor.models.CompetitorModel passedPlayerData, TargetCompetitorPresenter abovePlayer, TargetListPresenter _gthis) : base(0, 0) {
			this.userStatus = userStatus;
			this.passedPlayerData = passedPlayerData;
			this.abovePlayer = abovePlayer;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._sounds.overtakingSound.Play();
			// For example, if the passed player now holds position 5, view 2 shows 4 with the
			// user's status. At position 3 this update is skipped, and the 407 callback ran
			// start3To2Anim on view 2 instead.
			if(this.passedPlayerData.position > 3) this._gthis.getCompetitorView(2).updateLeaguePosition(this.passedPlayerData.position - 1, this.userStatus);
			// The presenter inserted at index 0 stays only until the default view state is entered
			// again, when stepUpAnimation_436__Fun_0 removes it.
			this._gthis.addCompetitorPresenterAtIndex(this.abovePlayer, 0);
			this._gthis.showCurrentMessage(this.passedPlayerData.position);
			this._gthis.updateProgressMessage(this.passedPlayerData.position - 1);
			// View 1 takes the passed player's own position and status. With position 5,
			// showCurrentMessage gets 5, updateProgressMessage gets 4 and view 1 shows 5.
			this._gthis.getCompetitorView(1).updateLeaguePosition(this.passedPlayerData.position, this.passedPlayerData.status);
			return null;
		}
		
		public string userStatus;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetCompetitorPresenter abovePlayer;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot handler for the Done event of the step-up action. It runs the wrapped listener once
	/// and then detaches itself.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_435__Fun : Function {
		
		public TargetListPresenter_stepUpAnimation_435__Fun(Evtero.Actions.AbstractAction this2, Function listener, System.Action[] action) : base(0, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		/// <summary>
		/// The listener runs before the handler is removed. If the listener throws, the removal is
		/// skipped and the handler stays subscribed.
		/// </summary>
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			// The handler can only reach its own delegate through this shared array. The delegate
			// is built after this object, so the array slot is filled in afterwards by the code
			// that subscribes it.
			this.this2.Done -= this.action[0];
		}
		
		public Evtero.Actions.AbstractAction this2;
		
		public Function listener;
		
		/// <summary>
		/// Single-element holder for this handler's own System.Action, shared with the subscribing
		/// code.
		/// </summary>
		public System.Action[] action;
		
	}
	
	
	/// <summary>
	/// Runs when the default view state is being entered after a step up. It rebinds view 1 to the
	/// above competitor and view 3 to the passed competitor, then drops the presenter that
	/// stepUpAnimation_422 inserted at index 0.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_436__Fun_0 : Function {
		
		public TargetListPresenter_stepUpAnimation_436__Fun_0(lorvinor.models.CompetitorModel passedPlayerData, lorvinor.models.CompetitorModel abovePlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.passedPlayerData = passedPlayerData;
			this.abovePlayerData = abovePlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis.getCompetitorView(1).setData(this.abovePlayerData);
			this._gthis.getCompetitorView(3).setData(this.passedPlayerData);
			this._gthis.removeCompetitorPresenterFromIndex(0);
			return null;
		}
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public lorvinor.models.CompetitorModel abovePlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot handler for the default view state's Entering event. It invokes its listener and
	/// then unsubscribes through the shared array, as the action handlers do.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_436__Fun : Function {
		
		public TargetListPresenter_stepUpAnimation_436__Fun(Evtero.Fsm.AbstractState this4, Function listener1, System.Action[] action1) : base(0, 0) {
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this4.Entering -= this.action1[0];
		}
		
		public Evtero.Fsm.AbstractState this4;
		
		public Function listener1;
		
		public System.Action[] action1;
		
	}
	
	
	/// <summary>
	/// Starts the step-up sequence. The glow first takes the passed player's colour, and a glow
	/// sound plays only when the statuses differ. Every follow-up handler is attached before
	/// contentLeague_CenterToUp runs, so events raised by the animation find them in place.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_407__Fun : Function {
		
		public TargetListPresenter_stepUpAnimation_407__Fun(string userStatus, lorvinor.models.CompetitorModel passedPlayerData, Evtero.Actions.Interval.AbstractIntervalAction centerToUpAnim, lorvinor.models.CompetitorModel abovePlayerData, TargetCompetitorPresenter abovePlayer, TargetListPresenter _gthis) : base(0, 0) {
			this.userStatus = userStatus;
			this.passedPlayerData = passedPlayerData;
			this.centerToUpAnim = centerToUpAnim;
			this.abovePlayerData = abovePlayerData;
			this.abovePlayer = abovePlayer;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis.setGlowColor(this.passedPlayerData.status);
			if(!string.Equals(this.userStatus, this.passedPlayerData.status)) {
				this._gthis._sounds.targetListBackgroundGlowSound.Play();
			}
			// addOnceEventListener keeps each event handler for a single firing, so repeated steps
			// do not stack earlier listeners.
			this._gthis._contentLeagueEventFilter.addOnceEventListener("center_to_up_color", new TargetListPresenter_stepUpAnimation_413__Fun(this.userStatus, this.passedPlayerData, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("center_to_up_finish", new TargetListPresenter_stepUpAnimation_422__Fun(this.userStatus, this.passedPlayerData, this.abovePlayer, this._gthis));
			Evtero.Actions.AbstractAction this1 = this.centerToUpAnim;
			Evtero.Actions.AbstractAction this2 = this1;
			// This closure binds the view's contentLeague_DefaultState, so the view returns to its
			// default state when the centre-to-up action finishes.
			Function listener = new Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			// The array is created empty so that the handler constructed next can hold a reference
			// to it. Only then is slot 0 filled with that handler's own delegate, which lets it
			// unsubscribe itself.
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListPresenter_stepUpAnimation_435__Fun(this2, listener, action).Delegate);
			this2.Done += action[0];
			// Entering the default state afterwards triggers the data rebinding and the index 0
			// presenter removal in stepUpAnimation_436__Fun_0.
			Evtero.Fsm.AbstractState this3 = this._gthis.get_defaultViewState();
			Evtero.Fsm.AbstractState this4 = this3;
			Function listener1 = new TargetListPresenter_stepUpAnimation_436__Fun_0(this.passedPlayerData, this.abovePlayerData, this._gthis);
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListPresenter_stepUpAnimation_436__Fun(this4, listener1, action1).Delegate);
			this4.Entering += action1[0];
			// Position 3 is the only case that starts view 2's 3-to-2 animation. It pairs with the
			// skipped position update in the 422 handler.
			if(this.passedPlayerData.position == 3) this._gthis.getCompetitorView(2).start3To2Anim();
			// This starts the animation last, once all event, Done and Entering handlers are
			// attached.
			this._gthis.view.contentLeague_CenterToUp();
			return null;
		}
		
		public string userStatus;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		/// <summary>
		/// The action behind the centre-to-up animation. Its Done event gets the one-shot return to
		/// the default state.
		/// </summary>
		public Evtero.Actions.Interval.AbstractIntervalAction centerToUpAnim;
		
		public lorvinor.models.CompetitorModel abovePlayerData;
		
		public TargetCompetitorPresenter abovePlayer;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot handler for a state's Entered event. It runs its listener and then removes itself
	/// using the delegate stored in action2.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_447__Fun_0 : Function {
		
		public TargetListPresenter_stepUpAnimation_447__Fun_0(Evtero.Fsm.AbstractState this7, Function listener2, System.Action[] action2) : base(0, 0) {
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener2.__hx_invoke0_o();
			this.this7.Entered -= this.action2[0];
		}
		
		public Evtero.Fsm.AbstractState this7;
		
		public Function listener2;
		
		public System.Action[] action2;
		
	}
	
	
	/// <summary>
	/// Takes one listener argument and subscribes it to the captured state's Entered event for a
	/// single call, through the array pattern used throughout this code.
	/// </summary>
	public class TargetListPresenter_stepUpAnimation_447__Fun : Function {
		
		public TargetListPresenter_stepUpAnimation_447__Fun(Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The listener is read from the dynamic argument slot. The numeric slot is used only
			// when the dynamic slot holds Runtime.undefined.
			Function listener2 = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (( ( ( Function ) ( object )__fn_float1 ) )) : (( ( Function ) __fn_dyn1 )));
			Evtero.Fsm.AbstractState this7 = this.self;
			Function listener1 = listener2;
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListPresenter_stepUpAnimation_447__Fun_0(this7, listener1, action1).Delegate);
			this7.Entered += action1[0];
			return null;
		}
		
		public Evtero.Fsm.AbstractState self;
		
	}
	
	
	/// <summary>
	/// Handles "last_to_up_color" when rising from the last slot. It matches the step-up colour
	/// handler, but both statuses come from the two competitor models.
	/// </summary>
	public class TargetListPresenter_upFromTheLastAnimation_469__Fun : Function {
		
		public TargetListPresenter_upFromTheLastAnimation_469__Fun(lorvinor.models.CompetitorModel userData, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._sounds.cellFlameAndSparklesSound.Play();
			if(!string.Equals(this.userData.status, this.passedPlayerData.status)) {
				this._gthis._sounds.changeZoneSound.Play();
				this._gthis._sounds.targetListBackgroundColorChangeSound.Play();
			}
			this._gthis.setGlowColor(this.userData.status);
			this._gthis.getCompetitorView(2).setStatus(this.userData.status, true);
			return null;
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	
	
	/// <summary>
	/// Handles "last_to_up_finish". It gives view 2 the user's position and status and view 3 the
	/// passed player's, which reverses the numbering that upFromTheLastAnimation_456 set up.
	/// </summary>
	public class TargetListPresenter_upFromTheLastAnimation_479__Fun : Function {
		
		public TargetListPresenter_upFromTheLastAnimation_479__Fun(lorvinor.models.CompetitorModel userData, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._sounds.overtakingSound.Play();
			this._gthis.showCurrentMessage(this.passedPlayerData.position);
			this._gthis.updateProgressMessage(this.userData.position);
			// For example, with the user at 9 and the passed player at 10, view 2 ends on 9 and
			// view 3 on 10. showCurrentMessage gets 10 and updateProgressMessage gets 9.
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.userData.position, this.userData.status);
			this._gthis.getCompetitorView(3).updateLeaguePosition(this.passedPlayerData.position, this.passedPlayerData.status);
			return null;
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	
	
	/// <summary>
	/// One-shot Done handler for the last-to-up action. It returns the view to its default state
	/// and then unsubscribes.
	/// </summary>
	public class TargetListPresenter_upFromTheLastAnimation_488__Fun : Function {
		
		public TargetListPresenter_upFromTheLastAnimation_488__Fun(Evtero.Actions.AbstractAction this1, Function listener, System.Action[] action) : base(0, 0) {
			this.this1 = this1;
			this.listener = listener;
			this.action = action;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			this.this1.Done -= this.action[0];
		}
		
		public Evtero.Actions.AbstractAction this1;
		
		public Function listener;
		
		public System.Action[] action;
		
	}
	
	
	/// <summary>
	/// Starts the rise from the last slot. Unlike the step up, it rebinds the views before the
	/// animation instead of on re-entering the default state, and it attaches no Entering handler.
	/// </summary>
	public class TargetListPresenter_upFromTheLastAnimation_456__Fun : Function {
		
		public TargetListPresenter_upFromTheLastAnimation_456__Fun(lorvinor.models.CompetitorModel userData, lorvinor.models.CompetitorModel passedPlayerData, Evtero.Actions.Interval.AbstractIntervalAction lastToUpAnim, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passedPlayerData = passedPlayerData;
			this.lastToUpAnim = lastToUpAnim;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this._gthis.setGlowColor(this.passedPlayerData.status);
			if(!string.Equals(this.userData.status, this.passedPlayerData.status)) {
				this._gthis._sounds.targetListBackgroundGlowSound.Play();
			}
			// Views 2 and 3 receive the new models but keep the old ordering of positions. With
			// the user at 9 and the passed player at 10, view 2 shows 10 and view 3 shows 9 until
			// the finish event swaps them.
			this._gthis.getCompetitorView(2).setData(this.userData);
			this._gthis.getCompetitorView(3).setData(this.passedPlayerData);
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.passedPlayerData.position, this.passedPlayerData.status);
			this._gthis.getCompetitorView(3).updateLeaguePosition(this.userData.position, this.userData.status);
			// Both event listeners must be attached before contentLeague_LastToUp starts, or the
			// colour and finish events could fire with no handler.
			this._gthis._contentLeagueEventFilter.addOnceEventListener("last_to_up_color", new TargetListPresenter_upFromTheLastAnimation_469__Fun(this.userData, this.passedPlayerData, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("last_to_up_finish", new TargetListPresenter_upFromTheLastAnimation_479__Fun(this.userData, this.passedPlayerData, this._gthis));
			Evtero.Actions.AbstractAction this1 = this.lastToUpAnim;
			Evtero.Actions.AbstractAction this1_ = this1;
			Function listener = new Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListPresenter_upFromTheLastAnimation_488__Fun(this1_, listener, action).Delegate);
			this1_.Done += action[0];
			// This starts the animation after every handler is in place.
			this._gthis.view.contentLeague_LastToUp();
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public Evtero.Actions.Interval.AbstractIntervalAction lastToUpAnim;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot Entered handler created by upFromTheLastAnimation_492__Fun. It invokes its listener
	/// and then detaches itself.
	/// </summary>
	public class TargetListPresenter_upFromTheLastAnimation_492__Fun_0 : Function {
		
		public TargetListPresenter_upFromTheLastAnimation_492__Fun_0(Evtero.Fsm.AbstractState this5, Function listener1, System.Action[] action1) : base(0, 0) {
			this.this5 = this5;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this5.Entered -= this.action1[0];
		}
		
		public Evtero.Fsm.AbstractState this5;
		
		public Function listener1;
		
		public System.Action[] action1;
		
	}
	
	
	/// <summary>
	/// Takes one listener argument and attaches it once to the captured state's Entered event. The
	/// argument is unpacked from the dynamic or numeric slot as in the 447 variant.
	/// </summary>
	public class TargetListPresenter_upFromTheLastAnimation_492__Fun : Function {
		
		public TargetListPresenter_upFromTheLastAnimation_492__Fun(Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Function listener1 = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (( ( ( Function ) ( object )__fn_float1 ) )) : (( ( Function ) __fn_dyn1 )));
			Evtero.Fsm.AbstractState this5 = this.self;
			Function listener2 = listener1;
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListPresenter_upFromTheLastAnimation_492__Fun_0(this5, listener2, action1).Delegate);
			this5.Entered += action1[0];
			return null;
		}
		
		public Evtero.Fsm.AbstractState self;
		
	}
	
	
	/// <summary>
	/// Runs as the to-first action begins. It plays the flame sound, adds the zone sounds when the
	/// statuses differ, and sets view 2's status. Unlike the other colour handlers it leaves the
	/// glow alone, because the finish handler changes the glow.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_508__Fun_0 : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_508__Fun_0(lorvinor.models.CompetitorModel userData, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._sounds.cellFlameAndSparklesSound.Play();
			if(!string.Equals(this.userData.status, this.passedPlayerData.status)) {
				this._gthis._sounds.changeZoneSound.Play();
				this._gthis._sounds.targetListBackgroundColorChangeSound.Play();
			}
			this._gthis.getCompetitorView(2).setStatus(this.userData.status, true);
			return null;
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot handler for the action's Beginning event rather than Done. It removes itself from
	/// Beginning after its listener runs.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_508__Fun : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_508__Fun(Evtero.Actions.AbstractAction this1, Function listener, System.Action[] action) : base(0, 0) {
			this.this1 = this1;
			this.listener = listener;
			this.action = action;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			this.this1.Beginning -= this.action[0];
		}
		
		public Evtero.Actions.AbstractAction this1;
		
		public Function listener;
		
		public System.Action[] action;
		
	}
	
	
	/// <summary>
	/// Handles "to_first_finish". It plays the overtaking sound, switches the glow to the user's
	/// status, gives view 1 the passed player's position and updates both messages.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_516__Fun : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_516__Fun(lorvinor.models.CompetitorModel userData, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._sounds.overtakingSound.Play();
			this._gthis.setGlowColor(this.userData.status);
			this._gthis.getCompetitorView(1).updateLeaguePosition(this.passedPlayerData.position, this.passedPlayerData.status);
			this._gthis.showCurrentMessage(this.passedPlayerData.position);
			// It reads passedPlayerData.position, which upToTheFirstAnimation_526__Fun_0
			// overwrites on the same model. The value shown therefore depends on whether the
			// finish event comes before the default state is entered.
			this._gthis.updateProgressMessage(this.userData.position);
			return null;
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	
	
	
	/// <summary>
	/// One-shot Done handler for the to-first action. It returns the view to its default state and
	/// then unsubscribes.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_525__Fun : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_525__Fun(Evtero.Actions.AbstractAction this3, Function listener1, System.Action[] action1) : base(0, 0) {
			this.this3 = this3;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this3.Done -= this.action1[0];
		}
		
		public Evtero.Actions.AbstractAction this3;
		
		public Function listener1;
		
		public System.Action[] action1;
		
	}
	
	
	/// <summary>
	/// Runs when the default state is entered after reaching first place. It changes the shared
	/// passed-player model and then rebinds views 1 and 2.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_526__Fun_0 : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_526__Fun_0(lorvinor.models.CompetitorModel userData, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			// This writes to the model object itself, so every holder of it sees the change. With
			// the user at position 1, the passed player becomes 2.
			this.passedPlayerData.position = this.userData.position + 1;
			this._gthis.getCompetitorView(1).setData(this.userData);
			this._gthis.getCompetitorView(2).setData(this.passedPlayerData);
			return null;
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot Entering handler for the default view state, used by the to-first sequence.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_526__Fun : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_526__Fun(Evtero.Fsm.AbstractState this5, Function listener2, System.Action[] action2) : base(0, 0) {
			this.this5 = this5;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener2.__hx_invoke0_o();
			this.this5.Entering -= this.action2[0];
		}
		
		public Evtero.Fsm.AbstractState this5;
		
		public Function listener2;
		
		public System.Action[] action2;
		
	}
	
	
	/// <summary>
	/// Starts the climb to first place. It sets the glow to the passed player's colour and then
	/// attaches the handlers: a Beginning handler and a Done handler on the same action, the
	/// "to_first_finish" listener and a default-state Entering handler.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_501__Fun : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_501__Fun(lorvinor.models.CompetitorModel userData, Evtero.Actions.Interval.AbstractIntervalAction toFirstAnim, lorvinor.models.CompetitorModel passedPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.toFirstAnim = toFirstAnim;
			this.passedPlayerData = passedPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this._gthis.setGlowColor(this.passedPlayerData.status);
			if(!string.Equals(this.userData.status, this.passedPlayerData.status)) {
				this._gthis._sounds.targetListBackgroundGlowSound.Play();
			}
			Evtero.Actions.AbstractAction this1 = this.toFirstAnim;
			Evtero.Actions.AbstractAction this1_ = this1;
			Function listener = new TargetListPresenter_upToTheFirstAnimation_508__Fun_0(this.userData, this.passedPlayerData, this._gthis);
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListPresenter_upToTheFirstAnimation_508__Fun(this1_, listener, action).Delegate);
			// Beginning is attached before contentLeague_ToFirst starts the action, so the
			// start-of-animation sounds are not missed.
			this1_.Beginning += action[0];
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_first_finish", new TargetListPresenter_upToTheFirstAnimation_516__Fun(this.userData, this.passedPlayerData, this._gthis));
			Evtero.Actions.AbstractAction this1_1 = this.toFirstAnim;
			Evtero.Actions.AbstractAction this1_2 = this1_1;
			Function listener1 = new Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListPresenter_upToTheFirstAnimation_525__Fun(this1_2, listener1, action1).Delegate);
			// This second one-shot handler is on the same action's Done event. The Beginning and
			// Done handlers each keep their own array, so each one removes only itself.
			this1_2.Done += action1[0];
			Evtero.Fsm.AbstractState defaultViewState = this._gthis.get_defaultViewState();
			Evtero.Fsm.AbstractState defaultViewState1 = defaultViewState;
			Evtero.Fsm.AbstractState defaultViewState1_ = defaultViewState1;
			Function listener2 = new TargetListPresenter_upToTheFirstAnimation_526__Fun_0(this.userData, this.passedPlayerData, this._gthis);
			System.Action[] action2 = new System.Action[1];
			action2[0] = new System.Action(new TargetListPresenter_upToTheFirstAnimation_526__Fun(defaultViewState1_, listener2, action2).Delegate);
			defaultViewState1_.Entering += action2[0];
			// View 2's 2-to-1 animation starts before the list animation, in the same call.
			this._gthis.getCompetitorView(2).start2To1Anim();
			this._gthis.view.contentLeague_ToFirst();
		}
		
		public lorvinor.models.CompetitorModel userData;
		
		public Evtero.Actions.Interval.AbstractIntervalAction toFirstAnim;
		
		public lorvinor.models.CompetitorModel passedPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot Entered handler created by upToTheFirstAnimation_536__Fun. It invokes its listener
	/// and then unsubscribes itself.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_536__Fun_0 : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_536__Fun_0(Evtero.Fsm.AbstractState this9, Function listener3, System.Action[] action3) : base(0, 0) {
			this.this9 = this9;
			this.listener3 = listener3;
			this.action3 = action3;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener3.__hx_invoke0_o();
			this.this9.Entered -= this.action3[0];
		}
		
		public Evtero.Fsm.AbstractState this9;
		
		public Function listener3;
		
		public System.Action[] action3;
		
	}
	
	
	/// <summary>
	/// Takes one listener argument and subscribes it once to the captured state's Entered event,
	/// using the same unpacking as the other one-argument variants.
	/// </summary>
	public class TargetListPresenter_upToTheFirstAnimation_536__Fun : Function {
		
		public TargetListPresenter_upToTheFirstAnimation_536__Fun(Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Function listener3 = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (( ( ( Function ) ( object )__fn_float1 ) )) : (( ( Function ) __fn_dyn1 )));
			Evtero.Fsm.AbstractState this9 = this.self;
			Function listener1 = listener3;
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListPresenter_upToTheFirstAnimation_536__Fun_0(this9, listener1, action1).Delegate);
			this9.Entered += action1[0];
			return null;
		}
		
		public Evtero.Fsm.AbstractState self;
		
	}
	
	
	/// <summary>
	/// Handles "center_to_down_finish" after a competitor passes the user. It renumbers views 2 and
	/// 3, adds the below competitor's presenter at index 4 and updates the messages.
	/// </summary>
	public class TargetListPresenter_stepDownAnimation_617__Fun : Function {
		
		public TargetListPresenter_stepDownAnimation_617__Fun(string userStatus, lorvinor.models.CompetitorModel passingPlayerData, TargetCompetitorPresenter belowPlayer, TargetListPresenter _gthis) : base(0, 0) {
			this.userStatus = userStatus;
			this.passingPlayerData = passingPlayerData;
			this.belowPlayer = belowPlayer;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis.getCompetitorView(3).updateLeaguePosition(this.passingPlayerData.position, this.passingPlayerData.status);
			// For example, if the passing player now holds 4, view 3 shows 4 and view 2 shows 5
			// with the user's status. showCurrentMessage gets 4 and updateProgressMessage gets 5.
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.passingPlayerData.position + 1, this.userStatus);
			// The presenter inserted at index 4 is removed again by stepDownAnimation_626__Fun_0
			// when the default view state is next entered.
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			this._gthis.showCurrentMessage(this.passingPlayerData.position);
			this._gthis.updateProgressMessage(this.passingPlayerData.position + 1);
			return null;
		}
		
		public string userStatus;
		
		public lorvinor.models.CompetitorModel passingPlayerData;
		
		public TargetCompetitorPresenter belowPlayer;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot Done handler for the centre-to-down action. It returns the view to its default
	/// state and then unsubscribes.
	/// </summary>
	public class TargetListPresenter_stepDownAnimation_625__Fun : Function {
		
		public TargetListPresenter_stepDownAnimation_625__Fun(Evtero.Actions.AbstractAction this2, Function listener, System.Action[] action) : base(0, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			this.this2.Done -= this.action[0];
		}
		
		public Evtero.Actions.AbstractAction this2;
		
		public Function listener;
		
		public System.Action[] action;
		
	}
	
	
	/// <summary>
	/// Runs on entering the default state after a step down. It rebinds view 1 to the passing
	/// competitor and view 3 to the one below, then removes the index 4 presenter.
	/// </summary>
	public class TargetListPresenter_stepDownAnimation_626__Fun_0 : Function {
		
		public TargetListPresenter_stepDownAnimation_626__Fun_0(lorvinor.models.CompetitorModel passingPlayerData, lorvinor.models.CompetitorModel belowPlayerData, TargetListPresenter _gthis) : base(0, 0) {
			this.passingPlayerData = passingPlayerData;
			this.belowPlayerData = belowPlayerData;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis.getCompetitorView(1).setData(this.passingPlayerData);
			this._gthis.getCompetitorView(3).setData(this.belowPlayerData);
			this._gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		public lorvinor.models.CompetitorModel passingPlayerData;
		
		public lorvinor.models.CompetitorModel belowPlayerData;
		
		public TargetListPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// One-shot Entering handler for the default view state in the step-down sequence.
	/// </summary>
	public class TargetListPresenter_stepDownAnimation_626__Fun : Function {
		
		public TargetListPresenter_stepDownAnimation_626__Fun(Evtero.Fsm.AbstractState this4, Function listener1, System.Action[] action1) : base(0, 0) {
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		public void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this4.Entering -= this.action1[0];
		}
		
		public Evtero.Fsm.AbstractState this4;
		
		public Function listener1;
		
		public System.Action[] action1;
		
	}
	
	
	/// <summary>
	/// Starts the step-down sequence. Unlike the step up, it attaches no colour event and changes
	/// neither glow nor sounds. Only the finish listener, the Done return to default and the
	/// Entering rebinding are attached before contentLeague_CenterToDown starts.
	/// </summary>
	public class TargetListPresenter_stepDownAnimation_616__Fun : Function {
		
		public TargetListPresenter_stepDownAnimation_616__Fun(string userStatus, lorvinor.models.CompetitorModel passingPlayerData, Evtero.Actions.Interval.AbstractIntervalAction centerToDown, lorvinor.models.CompetitorModel belowPlayerData, TargetCompetitorPresenter belowPlayer, TargetListPresenter _gthis) : base(0, 0) {
			this.userStatus = userStatus;
			this.passingPlayerData = passingPlayerData;
			this.centerToDown = centerToDown;
			this.belowPlayerData = belowPlayerData;
			this.belowPlayer = belowPlayer;
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._contentLeagueEventFilter.addOnceEventListener("center_to_down_finish", new TargetListPresenter_stepDownAnimation_617__Fun(this.userStatus, this.passingPlayerData, this.belowPlayer, this._gthis));
			Evtero.Actions.AbstractAction this1 = this.centerToDown;
			Evtero.Actions.AbstractAction this2 = this1;
			Function listener = new Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListPresenter_stepDownAnimation_625__Fun(this2, listener, action).Delegate);
			this2.Done += action[0];
			// The default state comes from the presenter at call time. Its Entering event gets the
			// one-shot rebinding handler.
			Evtero.Fsm.AbstractState this3 = this._gthis.get_defaultViewState();
			Evtero.Fsm.AbstractState this4 = this3;
			Function listener1 = new TargetListPresenter_stepDownAnimation_626__Fun_0(this.passingPlayerData, this.belowPlayerData, this._gthis);
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListPresenter_stepDownAnimation_626__Fun(this4, listener1, action1).Delegate);
			this4.Entering += action1[0];
			// This starts the animation only after all three handlers are attached.
			this._gthis.view.contentLeague_CenterToDown();
			return null;
		}
		
		public string userStatus;
		
		public lorvinor.models.CompetitorModel passingPlayerData;
		
		public Evtero.Actions.Interval.AbstractIntervalAction centerToDown;
		
		public lorvinor.models.CompetitorModel belowPlayerData;
		
		public TargetCompetitorPresenter belowPlayer;
		
		public TargetListPresenter _gthis;
		
	}
	
	
}
