/*
 * Closure objects, each a haxe.lang.Function, carry out four rank-jump sequences on a
 * TargetListWithJumpsAndRocketsPresenter held as _gthis: center to center, last to center, last to
 * first and center to first. Each sequence begins in an entry closure. It inserts extra competitor
 * presenters, sets the glow color and attaches further closures to the named events
 * "changeColorUser", "counting", "change_users" and "to_high_place" on
 * _gthis._contentLeagueEventFilter. A one-element double array is shared between each entry
 * closure and its counter closure, so the running rank carries over from one "counting" event to
 * the next. Each entry closure also hooks its default view state's Entering event and the jump
 * action's Done event. Those hooks, and the one-argument closures that hook Entered, use
 * self-removing delegates: a one-slot Action array receives the delegate whose handler later uses
 * the same array to unsubscribe after running its listener once.
 */
using System;
using Evtero;
using Evtero.Actions.Interval;
using Poker.Mobile.Infra;
using Evtero.Fsm;
using Evtero.Utils;
using Evtero.Components;
using Evtero.Actions;
using Evtero.Content;
using Evtero.Scene;
using haxe.lang;
using lorvinor.models;
using lorvinor;

namespace lorvinor.targetlist {
	/// <summary>
	/// One-shot Entering handler for the center-to-center jump. action is a one-slot array whose
	/// only entry is the delegate built on this object's Delegate, so the -= in Delegate removes
	/// exactly the instance that was added, and the listener runs at most once per subscription.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_129__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_129__Fun(Evtero.Fsm.AbstractState this2, haxe.lang.Function listener, System.Action[] action) : base(0, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		/// <summary>
		/// Lets the object also be called as a zero-argument haxe function; it does what Delegate
		/// does and returns null.
		/// </summary>
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		/// <summary>
		/// The listener runs first and the unsubscribe second; if the listener throws, the -= is
		/// never reached and the handler stays attached to Entering.
		/// </summary>
		public  void Delegate() {
			this.listener.__hx_invoke0_o();
			this.this2.Entering -= this.action[0];
		}
		
		
		public  Evtero.Fsm.AbstractState this2;
		
		public  haxe.lang.Function listener;
		
		/// <summary>
		/// Slot 0 is filled by the creator only after this object exists, with this object's own
		/// Delegate; passing the array instead of the delegate is what lets the handler refer to
		/// itself.
		/// </summary>
		public  System.Action[] action;
		
	}
	/// <summary>
	/// Same one-shot pattern as the Entering handler, but on an AbstractAction's Done event: it
	/// calls listener1 when the jump action reports Done and then detaches itself from Done.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_135__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_135__Fun(Evtero.Actions.AbstractAction this4, haxe.lang.Function listener1, System.Action[] action1) : base(0, 0) {
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		/// <summary>
		/// Unsubscribing uses the delegate stored in action1[0], the same instance the entry
		/// closure added with +=, so no other Done handler is affected.
		/// </summary>
		public  void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this4.Done -= this.action1[0];
		}
		
		
		public  Evtero.Actions.AbstractAction this4;
		
		public  haxe.lang.Function listener1;
		
		public  System.Action[] action1;
		
	}
	/// <summary>
	/// Entry closure for the center-to-center jump. It inserts only one extra presenter, at index
	/// 4, and then wires the event listeners, the Entering hook and the Done hook around the view's
	/// jump call.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_98__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_98__Fun(lorvinor.models.CompetitorModel userData, double stepPos, int startPos, Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, TargetCompetitorPresenter belowPlayer, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.jumpAnim = jumpAnim;
			this.endPos = endPos;
			this.competitors = competitors;
			this.belowPlayer = belowPlayer;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Listeners and the Entering hook are all attached before
		/// view.contentLeague_JumpCenterToCenter runs, so they are in place even if that call
		/// raises events or enters the default state straight away.
		/// </summary>
		public override   object __hx_invoke0_o() {
			// belowPlayer goes to index 4; this sequence inserts nothing at index 0.
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_102__Fun(this.userData, this.startPos, this._gthis));
			// A one-element array serves as a mutable cell shared with the counter closure: the
			// counter adds stepPos to curPos[0] in place, so its value keeps growing or shrinking
			// across events instead of restarting at startPos.
			double[] curPos = new double[]{((double) (this.startPos) )};
			haxe.lang.Function positionCounter = new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_107__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			// Added with addEventListener, not addOnceEventListener, because it has to react to
			// repeated "counting" events; the same positionCounter reference is handed to the
			// Entering listener so it can later be removed by reference.
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_120__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_125__Fun(this.endPos, this._gthis));
			// The default view state of _gthis, whose Entering event fires the listener built
			// next.
			Evtero.Fsm.AbstractState this2 = this._gthis.get_defaultViewState();
			Evtero.Fsm.AbstractState this3 = this2;
			haxe.lang.Function listener = new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_129__Fun_0(positionCounter, this._gthis);
			// The array is created empty, the closure captures it, and only then is slot 0 set to
			// that closure's Delegate; the handler then reads slot 0 to remove itself.
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_129__Fun(this3, listener, action).Delegate);
			this3.Entering += action[0];
			this._gthis.view.contentLeague_JumpCenterToCenter();
			Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			Evtero.Actions.AbstractAction this5 = this4;
			// A haxe.lang.Closure that, when invoked, calls the view's contentLeague_DefaultState
			// method by name.
			haxe.lang.Function listener1 = new haxe.lang.Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_135__Fun(this5, listener1, action1).Delegate);
			// When jumpAnim reports Done, the view is sent back to its default state, and this
			// handler removes itself from Done.
			this5.Done += action1[0];
			return null;
		}
		
		
		public  lorvinor.models.CompetitorModel userData;
		
		/// <summary>
		/// Amount added to the running rank on each "counting" event; it may be fractional, since
		/// the counter rounds after every step.
		/// </summary>
		public  double stepPos;
		
		/// <summary>
		/// Rank the counter starts from; it also goes to the "changeColorUser" listener.
		/// </summary>
		public  int startPos;
		
		public  Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		/// <summary>
		/// Target rank passed to the "to_high_place" listener.
		/// </summary>
		public  int endPos;
		
		/// <summary>
		/// Competitor models that listeners read by fixed index, so the array must be long enough
		/// for those indices.
		/// </summary>
		public  global::Array<object> competitors;
		
		public  TargetCompetitorPresenter belowPlayer;
		
		/// <summary>
		/// Presenter that every step of the sequence acts on.
		/// </summary>
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// One-shot Entered handler: when this7 raises Entered it calls listener2 and then detaches
	/// action2[0], the delegate built on this object. Entered is a separate event from the Entering
	/// event used by the cleanup hooks.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_137__Fun_0 : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_137__Fun_0(Evtero.Fsm.AbstractState this7, haxe.lang.Function listener2, System.Action[] action2) : base(0, 0) {
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener2.__hx_invoke0_o();
			this.this7.Entered -= this.action2[0];
		}
		
		
		public  Evtero.Fsm.AbstractState this7;
		
		public  haxe.lang.Function listener2;
		
		public  System.Action[] action2;
		
	}
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_137__Fun : haxe.lang.Function {
		/// <summary>
		/// Base arity 1: this is a one-argument haxe function that attaches its argument to
		/// self.Entered as a self-removing handler.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_137__Fun(Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A haxe argument comes either in the object slot or, when that slot holds
			// Runtime.undefined, in the double slot; the function is taken from whichever slot was
			// used.
			haxe.lang.Function positionToCenterCounter = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) (((object) (__fn_float1) )) ) : ((haxe.lang.Function) (__fn_dyn1) ) );
			Evtero.Fsm.AbstractState this2 = this.self;
			haxe.lang.Function listener = positionToCenterCounter;
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_137__Fun_0(this2, listener, action).Delegate);
			// Each call makes a fresh array and a fresh handler, so calling this twice with the
			// same function gives two independent subscriptions, each of which fires once.
			this2.Entered += action[0];
			return null;
		}
		
		
		public  Evtero.Fsm.AbstractState self;
		
	}
	/// <summary>
	/// "changeColorUser" listener for last-to-center: competitor view 2 shows startPos with the
	/// user's status. startPos is the value fixed when the sequence began, not the counter's
	/// current value.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_186__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_186__Fun(lorvinor.models.CompetitorModel userData, int startPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.startPos, this.userData.status);
			return null;
		}
		
		
		public  lorvinor.models.CompetitorModel userData;
		
		public  int startPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// Counts the displayed rank down by stepPos on every "counting" event. Example: startPos 20
	/// and stepPos -2.5 give 17.5, rounded to 18, then 15, then 12.5 rounded to 13.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_191__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_191__Fun(double stepPos, int startPos, double[] curPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// curPos is the array the entry closure created, so each call continues from the previous
		/// sum rather than from startPos.
		/// </summary>
		public override   object __hx_invoke0_o() {
			curPos[0] += this.stepPos;
			int newPos = global::Math.round(curPos[0]);
			this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(newPos);
			// The comparison uses the rounded rank, so showCurrentMessage runs on each event whose
			// rounded rank is below startPos, always with startPos itself; it is not limited to
			// the first such event.
			if ((newPos < this.startPos)) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			// updateProgressMessage gets the rounded rank on every event, whether or not the
			// message above was shown.
			this._gthis.updateProgressMessage(newPos);
			return null;
		}
		
		
		public  double stepPos;
		
		public  int startPos;
		
		public  double[] curPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// "change_users" listener for last-to-center: views 1 and 3 take competitors[0] and
	/// competitors[2], so competitors needs at least three entries.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_204__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_204__Fun(global::Array<object> competitors, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorView(1).setData(((lorvinor.models.CompetitorModel) (this.competitors[0]) ));
			this._gthis.getCompetitorView(3).setData(((lorvinor.models.CompetitorModel) (this.competitors[2]) ));
			return null;
		}
		
		
		public  global::Array<object> competitors;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// "to_high_place" listener: starts the rocket place-jump animation toward endPos on the
	/// rockets view at slot 2.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_209__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_209__Fun(int endPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.endPos = endPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(this.endPos);
			return null;
		}
		
		
		public  int endPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// Cleanup for last-to-center, run once when the default view state is entering. It removes the
	/// counter by the same reference used to add it, so no more "counting" events move the rank. It
	/// then removes the presenters at indices 0 and 4, the two slots the entry closure filled.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_213__Fun_0 : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_213__Fun_0(haxe.lang.Function positionCounter, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.positionCounter = positionCounter;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis._contentLeagueEventFilter.removeEventListener("counting", this.positionCounter);
			this._gthis.removeCompetitorPresenterFromIndex(0);
			this._gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
		public  haxe.lang.Function positionCounter;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// One-shot Entering hook for last-to-center; it runs the cleanup listener and unsubscribes
	/// through action[0].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_213__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_213__Fun(Evtero.Fsm.AbstractState this2, haxe.lang.Function listener, System.Action[] action) : base(0, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener.__hx_invoke0_o();
			this.this2.Entering -= this.action[0];
		}
		
		
		public  Evtero.Fsm.AbstractState this2;
		
		public  haxe.lang.Function listener;
		
		public  System.Action[] action;
		
	}
	/// <summary>
	/// One-shot Done hook for last-to-center; it returns the view to its default state once the
	/// jump action is done.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_221__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_221__Fun(Evtero.Actions.AbstractAction this4, haxe.lang.Function listener1, System.Action[] action1) : base(0, 0) {
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this4.Done -= this.action1[0];
		}
		
		
		public  Evtero.Actions.AbstractAction this4;
		
		public  haxe.lang.Function listener1;
		
		public  System.Action[] action1;
		
	}
	/// <summary>
	/// Entry closure for the last-to-center jump. Unlike center-to-center, it inserts presenters at
	/// both index 0 and index 4, and it rewrites views 1 and 2 before the jump so the user appears
	/// in the rank of the second-to-last competitor.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_167__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_167__Fun(lorvinor.models.CompetitorModel userData, double stepPos, int startPos, Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, int compCount, TargetCompetitorPresenter belowPlayer, TargetCompetitorPresenter abovePlayer, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.jumpAnim = jumpAnim;
			this.endPos = endPos;
			this.competitors = competitors;
			this.compCount = compCount;
			this.belowPlayer = belowPlayer;
			this.abovePlayer = abovePlayer;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.addCompetitorPresenterAtIndex(this.abovePlayer, 0);
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			// Example with compCount 5, where competitors[3] has position 14 and competitors[2]
			// has position 13: toPlayer shows the user at 14, and shiftedPlayer shows
			// competitors[3]'s entry at 13. compCount must be at least 3 for both indices to
			// exist.
			lorvinor.models.CompetitorModel shiftedPlayer = ((lorvinor.models.CompetitorModel) (this.competitors[(this.compCount - 2)]) ).copy();
			lorvinor.models.CompetitorModel toPlayer = this.userData.copy();
			// toPlayer has to read shiftedPlayer's status and position before the next two
			// assignments overwrite them; in the other order, both rows would get
			// competitors[compCount - 3]'s rank.
			toPlayer.status = shiftedPlayer.status;
			toPlayer.position = shiftedPlayer.position;
			shiftedPlayer.status = ((lorvinor.models.CompetitorModel) (this.competitors[(this.compCount - 3)]) ).status;
			shiftedPlayer.position = ((lorvinor.models.CompetitorModel) (this.competitors[(this.compCount - 3)]) ).position;
			// Both models written here are copy() results, so no field of a competitors entry or
			// of userData is assigned in this method.
			this._gthis.getCompetitorView(1).setData(shiftedPlayer);
			this._gthis.getCompetitorView(2).setData(toPlayer);
			// The glow takes the user's original status, not the status moved onto toPlayer.
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_186__Fun(this.userData, this.startPos, this._gthis));
			// Shared running-rank cell that starts at startPos; it is the same curPos array the
			// counter closure adds to.
			double[] curPos = new double[]{((double) (this.startPos) )};
			haxe.lang.Function positionCounter = new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_191__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			// Added with addEventListener so it reacts to every "counting" event until the
			// Entering cleanup removes it.
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_204__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_209__Fun(this.endPos, this._gthis));
			Evtero.Fsm.AbstractState this2 = this._gthis.get_defaultViewState();
			Evtero.Fsm.AbstractState this3 = this2;
			// The cleanup receives positionCounter, so removeEventListener can match the exact
			// function that was added.
			haxe.lang.Function listener = new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_213__Fun_0(positionCounter, this._gthis);
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_213__Fun(this3, listener, action).Delegate);
			// Attached before the view call, so the cleanup is already hooked if that call enters
			// the default state right away.
			this3.Entering += action[0];
			this._gthis.view.contentLeague_JumpLastToCenter();
			Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			Evtero.Actions.AbstractAction this5 = this4;
			// Invoked by name on the view once the jump action is done.
			haxe.lang.Function listener1 = new haxe.lang.Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_221__Fun(this5, listener1, action1).Delegate);
			this5.Done += action1[0];
			return null;
		}
		
		
		public  lorvinor.models.CompetitorModel userData;
		
		public  double stepPos;
		
		public  int startPos;
		
		public  Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public  int endPos;
		
		public  global::Array<object> competitors;
		
		/// <summary>
		/// Count used to index the last entries of competitors (compCount - 2 and compCount - 3).
		/// </summary>
		public  int compCount;
		
		public  TargetCompetitorPresenter belowPlayer;
		
		/// <summary>
		/// Presenter inserted at index 0 and removed again by the cleanup.
		/// </summary>
		public  TargetCompetitorPresenter abovePlayer;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// One-shot Entered handler for last-to-center: it runs listener2 once and removes the delegate
	/// held in action2[0] from this7.Entered.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_223__Fun_0 : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_223__Fun_0(Evtero.Fsm.AbstractState this7, haxe.lang.Function listener2, System.Action[] action2) : base(0, 0) {
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener2.__hx_invoke0_o();
			this.this7.Entered -= this.action2[0];
		}
		
		
		public  Evtero.Fsm.AbstractState this7;
		
		public  haxe.lang.Function listener2;
		
		public  System.Action[] action2;
		
	}
	/// <summary>
	/// One-argument function that subscribes its argument to self.Entered through a self-removing
	/// delegate, as in the center-to-center version.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_223__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_223__Fun(Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is taken from the object slot unless that slot holds Runtime.undefined.
			haxe.lang.Function positionToCenterCounter = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) (((object) (__fn_float1) )) ) : ((haxe.lang.Function) (__fn_dyn1) ) );
			Evtero.Fsm.AbstractState this2 = this.self;
			haxe.lang.Function listener = positionToCenterCounter;
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_223__Fun_0(this2, listener, action).Delegate);
			this2.Entered += action[0];
			return null;
		}
		
		
		public  Evtero.Fsm.AbstractState self;
		
	}
	/// <summary>
	/// "changeColorUser" listener for last-to-first: view 2 shows the starting rank with the user's
	/// status.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_272__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_272__Fun(lorvinor.models.CompetitorModel userData, int startPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.startPos, this.userData.status);
			return null;
		}
		
		
		public  lorvinor.models.CompetitorModel userData;
		
		public  int startPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// Counter for last-to-first. Example: startPos 9 and stepPos -3 give 6, 3 and then 0; each is
	/// below 9, so showCurrentMessage(9) runs on all three events.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_277__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_277__Fun(double stepPos, int startPos, double[] curPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			curPos[0] += this.stepPos;
			// Rounding happens only for display; curPos[0] keeps the unrounded sum, so fractional
			// steps do not build up rounding error.
			int newPos = global::Math.round(curPos[0]);
			this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(newPos);
			if ((newPos < this.startPos)) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			this._gthis.updateProgressMessage(newPos);
			return null;
		}
		
		
		public  double stepPos;
		
		public  int startPos;
		
		public  double[] curPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// "change_users" listener for last-to-first: view 3 takes competitors[1], where the
	/// last-to-center version uses competitors[2].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_290__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_290__Fun(global::Array<object> competitors, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorView(1).setData(((lorvinor.models.CompetitorModel) (this.competitors[0]) ));
			this._gthis.getCompetitorView(3).setData(((lorvinor.models.CompetitorModel) (this.competitors[1]) ));
			return null;
		}
		
		
		public  global::Array<object> competitors;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// "to_high_place" listener for last-to-first: starts the rocket place-jump on rockets view 2
	/// toward endPos.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_295__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_295__Fun(int endPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.endPos = endPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(this.endPos);
			return null;
		}
		
		
		public  int endPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// Cleanup for last-to-first, run once on Entering. It first writes competitors[1] into view 2
	/// and competitors[2] into view 3, so those views hold entries taken straight from competitors
	/// and not the toPlayer and shiftedPlayer built at the start. It then removes the counter and
	/// the presenters at indices 0 and 4. It needs at least three entries in competitors.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_299__Fun_0 : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_299__Fun_0(haxe.lang.Function positionCounter, global::Array<object> competitors, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.positionCounter = positionCounter;
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorView(2).setData(((lorvinor.models.CompetitorModel) (this.competitors[1]) ));
			this._gthis.getCompetitorView(3).setData(((lorvinor.models.CompetitorModel) (this.competitors[2]) ));
			this._gthis._contentLeagueEventFilter.removeEventListener("counting", this.positionCounter);
			this._gthis.removeCompetitorPresenterFromIndex(0);
			this._gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
		public  haxe.lang.Function positionCounter;
		
		public  global::Array<object> competitors;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// One-shot Entering hook for last-to-first; the cleanup runs first, then the hook unsubscribes
	/// itself.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_299__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_299__Fun(Evtero.Fsm.AbstractState this2, haxe.lang.Function listener, System.Action[] action) : base(0, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener.__hx_invoke0_o();
			this.this2.Entering -= this.action[0];
		}
		
		
		public  Evtero.Fsm.AbstractState this2;
		
		public  haxe.lang.Function listener;
		
		public  System.Action[] action;
		
	}
	/// <summary>
	/// One-shot Done hook for last-to-first; it calls the view's default-state method when jumpAnim
	/// finishes.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_310__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_310__Fun(Evtero.Actions.AbstractAction this4, haxe.lang.Function listener1, System.Action[] action1) : base(0, 0) {
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener1.__hx_invoke0_o();
			this.this4.Done -= this.action1[0];
		}
		
		
		public  Evtero.Actions.AbstractAction this4;
		
		public  haxe.lang.Function listener1;
		
		public  System.Action[] action1;
		
	}
	/// <summary>
	/// Entry closure for the last-to-first jump. Its setup matches last-to-center, including the
	/// index arithmetic that needs compCount of at least 3. It differs in the view call, in the
	/// "change_users" indices and in a cleanup that rewrites views 2 and 3.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_253__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_253__Fun(lorvinor.models.CompetitorModel userData, double stepPos, int startPos, Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, int compCount, TargetCompetitorPresenter belowPlayer, TargetCompetitorPresenter abovePlayer, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.jumpAnim = jumpAnim;
			this.endPos = endPos;
			this.competitors = competitors;
			this.compCount = compCount;
			this.belowPlayer = belowPlayer;
			this.abovePlayer = abovePlayer;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.addCompetitorPresenterAtIndex(this.abovePlayer, 0);
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			// Same rewrite as last-to-center: the user takes the rank of competitors[compCount -
			// 2], and that competitor is shown one row up with the rank of competitors[compCount -
			// 3].
			lorvinor.models.CompetitorModel shiftedPlayer = ((lorvinor.models.CompetitorModel) (this.competitors[(this.compCount - 2)]) ).copy();
			lorvinor.models.CompetitorModel toPlayer = this.userData.copy();
			// This must come before shiftedPlayer's status and position are overwritten.
			toPlayer.status = shiftedPlayer.status;
			toPlayer.position = shiftedPlayer.position;
			shiftedPlayer.status = ((lorvinor.models.CompetitorModel) (this.competitors[(this.compCount - 3)]) ).status;
			shiftedPlayer.position = ((lorvinor.models.CompetitorModel) (this.competitors[(this.compCount - 3)]) ).position;
			this._gthis.getCompetitorView(1).setData(shiftedPlayer);
			this._gthis.getCompetitorView(2).setData(toPlayer);
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_272__Fun(this.userData, this.startPos, this._gthis));
			// Running rank starts at startPos; only the counter closure changes it afterwards.
			double[] curPos = new double[]{((double) (this.startPos) )};
			haxe.lang.Function positionCounter = new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_277__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_290__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_295__Fun(this.endPos, this._gthis));
			Evtero.Fsm.AbstractState this2 = this._gthis.get_defaultViewState();
			Evtero.Fsm.AbstractState this3 = this2;
			// This cleanup also captures competitors, because it resets views 2 and 3 before
			// detaching the counter.
			haxe.lang.Function listener = new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_299__Fun_0(positionCounter, this.competitors, this._gthis);
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_299__Fun(this3, listener, action).Delegate);
			this3.Entering += action[0];
			// Every listener and the Entering hook are attached before the view starts the jump.
			this._gthis.view.contentLeague_JumpLastToFirst();
			Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			Evtero.Actions.AbstractAction this5 = this4;
			haxe.lang.Function listener1 = new haxe.lang.Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			System.Action[] action1 = new System.Action[1];
			action1[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_310__Fun(this5, listener1, action1).Delegate);
			this5.Done += action1[0];
			return null;
		}
		
		
		public  lorvinor.models.CompetitorModel userData;
		
		public  double stepPos;
		
		public  int startPos;
		
		public  Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public  int endPos;
		
		public  global::Array<object> competitors;
		
		public  int compCount;
		
		public  TargetCompetitorPresenter belowPlayer;
		
		public  TargetCompetitorPresenter abovePlayer;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// One-shot Entered handler for last-to-first: it runs listener2 once and detaches action2[0]
	/// from this7.Entered.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_312__Fun_0 : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_312__Fun_0(Evtero.Fsm.AbstractState this7, haxe.lang.Function listener2, System.Action[] action2) : base(0, 0) {
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public override   object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate() {
			this.listener2.__hx_invoke0_o();
			this.this7.Entered -= this.action2[0];
		}
		
		
		public  Evtero.Fsm.AbstractState this7;
		
		public  haxe.lang.Function listener2;
		
		public  System.Action[] action2;
		
	}
	/// <summary>
	/// One-argument function that hooks its argument to self.Entered for a single call.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_312__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_312__Fun(Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument comes from the object slot unless that slot is Runtime.undefined.
			haxe.lang.Function positionToCenterCounter = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) (((object) (__fn_float1) )) ) : ((haxe.lang.Function) (__fn_dyn1) ) );
			Evtero.Fsm.AbstractState this2 = this.self;
			haxe.lang.Function listener = positionToCenterCounter;
			System.Action[] action = new System.Action[1];
			action[0] = new System.Action(new TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_312__Fun_0(this2, listener, action).Delegate);
			this2.Entered += action[0];
			return null;
		}
		
		
		public  Evtero.Fsm.AbstractState self;
		
	}
	/// <summary>
	/// "changeColorUser" listener for center-to-first: view 2 shows startPos with the user's
	/// status.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_338__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_338__Fun(lorvinor.models.CompetitorModel userData, int startPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.startPos, this.userData.status);
			return null;
		}
		
		
		public  lorvinor.models.CompetitorModel userData;
		
		public  int startPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	/// <summary>
	/// Counter for center-to-first. Example: startPos 7 and stepPos -1.4 give 5.6, shown as 6, then
	/// 4.2, shown as 4; both are below 7, so showCurrentMessage(7) runs each time.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_343__Fun : haxe.lang.Function {
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_343__Fun(double stepPos, int startPos, double[] curPos, TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o() {
			curPos[0] += this.stepPos;
			int newPos = global::Math.round(curPos[0]);
			this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(newPos);
			// With a zero or positive stepPos the rounded rank never drops below startPos, and
			// this branch is skipped.
			if ((newPos < this.startPos)) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			this._gthis.updateProgressMessage(newPos);
			return null;
		}
		
		
		public  double stepPos;
		
		public  int startPos;
		
		public  double[] curPos;
		
		public  TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
	
	
	/// <summary>
	/// "change_users" listener for center-to-first: views 1 and 3 take competitors[0] and
	/// competitors[1].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_356__Fun : global::haxe.lang.Function
	{
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_356__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Both entries are read before either view is set, so a missing entry fails before any
		/// view changes.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[0]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[1]) );
			_gthis.getCompetitorView(1).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// "to_high_place" listener for center-to-first: starts the rocket place-jump on rockets view 2
	/// toward endPos.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_361__Fun : global::haxe.lang.Function
	{
		public    int endPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_361__Fun(int endPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.endPos = endPos;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			int arg = this.endPos;
			_gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(arg);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Cleanup for center-to-first, run once on Entering. It sets views 2 and 3 from competitors[1]
	/// and competitors[2], removes the counter by reference and removes only the presenter at index
	/// 4, the single slot this sequence fills.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun_0 : global::haxe.lang.Function
	{
		public    global::haxe.lang.Function positionCounter;
		
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun_0(global::haxe.lang.Function positionCounter, global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.positionCounter = positionCounter;
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::haxe.lang.Function positionCounter = this.positionCounter;
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[1]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[2]) );
			_gthis.getCompetitorView(2).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			_gthis._contentLeagueEventFilter.removeEventListener("counting", positionCounter);
			// Index 0 is left alone because the center-to-first entry closure never inserts there.
			_gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot Entering hook for center-to-first; it reads its fields into locals, runs the
	/// cleanup and then removes action[0] from Entering.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this2;
		
		public    global::haxe.lang.Function listener;
		
		public    global::System.Action[] action;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun(global::Evtero.Fsm.AbstractState this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0)
		{
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			global::Evtero.Fsm.AbstractState this2 = this.this2;
			global::haxe.lang.Function listener = this.listener;
			System.Action[] action = this.action;
			// The cleanup runs before the unsubscribe, so an exception from it leaves this hook
			// attached.
			listener.__hx_invoke0_o();
			this2.Entering -= action[0];
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot Done hook for center-to-first; it calls the view's default-state method and
	/// detaches from the action's Done event.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_374__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Actions.AbstractAction this4;
		
		public    global::haxe.lang.Function listener1;
		
		public    global::System.Action[] action1;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_374__Fun(global::Evtero.Actions.AbstractAction this4, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0)
		{
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			global::Evtero.Actions.AbstractAction this4 = this.this4;
			global::haxe.lang.Function listener1 = this.listener1;
			System.Action[] action1 = this.action1;
			listener1.__hx_invoke0_o();
			// Removes action1[0], the same delegate instance the entry closure added.
			this4.Done -= action1[0];
		}
		
		
	}
	
	
	/// <summary>
	/// Entry closure for the center-to-first jump. Like center-to-center, it inserts only
	/// belowPlayer at index 4, and its cleanup correspondingly removes only index 4.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_334__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.models.CompetitorModel userData;
		
		public    double stepPos;
		
		public    int startPos;
		
		public    global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public    int endPos;
		
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_334__Fun(global::lorvinor.models.CompetitorModel userData, double stepPos, int startPos, global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.userData = userData;
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.jumpAnim = jumpAnim;
			this.endPos = endPos;
			this.competitors = competitors;
			this.belowPlayer = belowPlayer;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer = this.belowPlayer;
			// Inserting the presenter comes first, so the slot exists before any listener or view
			// call runs.
			_gthis.addCompetitorPresenterAtIndex(belowPlayer, 4);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis1 = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			string status = userData.status;
			_gthis1.setGlowColor(status);
			global::lorvinor.models.CompetitorModel userData1 = this.userData;
			int startPos = this.startPos;
			int endPos = this.endPos;
			global::Array<object> competitors = this.competitors;
			// The "changeColorUser" listener gets the startPos read at the start of this call.
			_gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_338__Fun(userData1, startPos, _gthis));
			// The shared running-rank cell, here named count, starts at startPos; the counter
			// closure adds stepPos to it on each "counting" event.
			double[] count = new double[]{((double) (startPos) )};
			double stepPos1 = this.stepPos;
			int startPos1 = this.startPos;
			double[] count1 = count;
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_343__Fun(stepPos1, startPos1, count1, _gthis);
			// Added with addEventListener, so it keeps reacting until the Entering cleanup removes
			// this same positionCounter.
			_gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			_gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_356__Fun(competitors, _gthis));
			_gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_361__Fun(endPos, _gthis));
			global::Evtero.Fsm.AbstractState this1 = _gthis.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this2 = this1;
			global::haxe.lang.Function positionCounter1 = positionCounter;
			global::Array<object> competitors1 = this.competitors;
			global::System.Action[] action = new global::System.Action[1];
			// The cleanup closure is built inline and given positionCounter and competitors; it is
			// wrapped in a handler whose delegate is stored in action[0] so it can remove itself.
			action[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun(this2, new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun_0(positionCounter1, competitors1, _gthis), action).Delegate) );
			this2.Entering += action[0];
			
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis2 = this._gthis;
			// The view's jump call comes after the Entering hook is in place.
			_gthis2.view.contentLeague_JumpCenterToFirst();
			global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim1 = this.jumpAnim;
			global::Evtero.Actions.Interval.AbstractIntervalAction this3 = jumpAnim1;
			global::Evtero.Actions.AbstractAction this4 = this3;
			global::haxe.lang.Closure listener1 = new global::haxe.lang.Closure(_gthis.view, "contentLeague_DefaultState", 358158791);
			global::haxe.lang.Function listener2 = listener1;
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_374__Fun(this4, listener2, action1).Delegate) );
			// The Done hook, added last, sends the view to its default state once jumpAnim
			// finishes, then unsubscribes.
			this4.Done += action1[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot Entered handler for center-to-first: it runs listener2 once and removes action2[0]
	/// from this7.Entered.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun_0 : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this7;
		
		public    global::haxe.lang.Function listener2;
		
		public    global::System.Action[] action2;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun_0(global::Evtero.Fsm.AbstractState this7, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0)
		{
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			global::Evtero.Fsm.AbstractState this7 = this.this7;
			global::haxe.lang.Function listener2 = this.listener2;
			System.Action[] action2 = this.action2;
			listener2.__hx_invoke0_o();
			this7.Entered -= action2[0];
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument function that attaches a given function to self.Entered as a handler that
	/// removes itself after its first run.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState self;
		
		public   TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes from the object slot, or from the double slot when the object
			// slot holds Runtime.undefined.
			global::haxe.lang.Function listener2 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Fsm.AbstractState this1 = this.self;
			global::Evtero.Fsm.AbstractState this2 = this1;
			global::haxe.lang.Function listener21 = listener2;
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun_0(this2, listener21, action2).Delegate) );
			// Each call adds a new subscription with its own one-slot array, so repeated calls are
			// independent of each other.
			this2.Entered += action2[0];
			
			return null;
		}
		
		
	}
}
