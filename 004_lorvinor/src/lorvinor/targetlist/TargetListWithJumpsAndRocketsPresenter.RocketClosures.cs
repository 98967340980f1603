/*
 * Closures behind four rocket jump animations of TargetListWithJumpsAndRocketsPresenter: center to
 * center, center to first, last to center and last to first. Each main closure adds extra
 * competitor rows, sets the glow colour, subscribes handlers to named events on the presenter's
 * _contentLeagueEventFilter, starts a view state, and hooks the jump action's Done event to call
 * the view's contentLeague_DefaultState. A one-element curPos array carries the running position
 * from one "counting" call to the next, and the counter instance is kept so the cleanup can remove
 * it. One-shot C# event subscriptions keep their delegate in a one-element Action array, so the
 * handler can unsubscribe itself.
 */
using System;
using haxe.lang;
namespace lorvinor.targetlist
{
	using System;

	/// <summary>
	/// Once-listener that the _423__Fun closure puts on "cellPpopsOut". It switches on the rocket
	/// glow of the competitor-with-rockets view at index 2. In this animation the glow is switched
	/// off again by _468__Fun, not by the Entering cleanup.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_427__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_427__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			bool arg = true;
			// Every glow, position-count and jump call in this file goes to row 2.
			_gthis.getCompetitorWithRocketsView(2).displayRocketGlow(arg);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Once-listener for "changeColorUser". It writes startPos and the competitor's status into row
	/// 2. The status is read from userData when the event fires, not when the closure is built, so
	/// a status changed in between is the one shown.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_431__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.models.CompetitorModel userData;
		
		public    int startPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_431__Fun(global::lorvinor.models.CompetitorModel userData, int startPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			int startPos = this.startPos;
			string this1 = userData.status;
			// updateLeaguePosition gets startPos, the position before any counting. The "counting"
			// handler then steps the same row by stepPos through fastSwitchLeaguePosition.
			_gthis.getCompetitorView(2).updateLeaguePosition(startPos, this1);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Position counter for "counting". The _423__Fun closure adds it with addEventListener rather
	/// than the once variant, so it runs on every such event until the Entering cleanup removes
	/// this same instance.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_436__Fun : global::haxe.lang.Function
	{
		public    double stepPos;
		
		public    int startPos;
		
		/// <summary>
		/// One-element array used as a mutable box. The _423__Fun closure seeds slot 0 with
		/// startPos, and each call adds stepPos to whatever the previous call left there.
		/// </summary>
		public    double[] curPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_436__Fun(double stepPos, int startPos, double[] curPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			double stepPos = this.stepPos;
			int startPos = this.startPos;
			double[] curPos = this.curPos;
			// Each "counting" event moves the shared position by stepPos and rounds the
			// result for display. For example, with startPos 10 and stepPos -2.5 the stored value
			// becomes 7.5, 5, 2.5 and 0, and the displayed value becomes 8, 5, 3 and 0, since Haxe
			// Math.round rounds halves up. Rounding only the displayed value keeps fractional
			// steps from adding up to an error.
			curPos[0] += stepPos;
			int val = ((int) (global::Math.round(((double) (curPos[0]) ))) );
			_gthis.getCompetitorView(2).fastSwitchLeaguePosition(val);
			// True for every step whose rounded value is below startPos, so
			// showCurrentMessage(startPos) can run many times in one animation. With startPos 10
			// and stepPos -0.4, the first step gives 9.6, which rounds to 10 and does not call it;
			// the second gives 9.2, which rounds to 9 and does. A positive stepPos never reaches
			// this branch.
			if (val < startPos) {
				_gthis.showCurrentMessage(startPos);
			}
			
			// Called on every step, including steps whose rounded value equals the previous one,
			// so it sees each intermediate value in order.
			_gthis.updateProgressMessage(val);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Once-listener for "change_users". It loads rows 1 and 3 from competitors[0] and
	/// competitors[2], so competitors needs at least three entries. An entry that is not a
	/// CompetitorModel makes the cast throw InvalidCastException.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_449__Fun : global::haxe.lang.Function
	{
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_449__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[0]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[2]) );
			_gthis.getCompetitorView(1).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Once-listener for "to_high_place". It starts the rocket jump place animation on row 2 with
	/// endPos, the value captured when _423__Fun was built, not one read at event time.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_454__Fun : global::haxe.lang.Function
	{
		public    int endPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_454__Fun(int endPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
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
	/// Cleanup run by the one-shot Entering adapter of the default view state. It takes the
	/// position counter off "counting" and removes the row at index 4 that _423__Fun inserted. The
	/// rocket glow is left as it is here.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun_0 : global::haxe.lang.Function
	{
		public    global::haxe.lang.Function positionCounter;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun_0(global::haxe.lang.Function positionCounter, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.positionCounter = positionCounter;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::haxe.lang.Function positionCounter = this.positionCounter;
			// The instance passed here is the one given to addEventListener, carried in through
			// the constructor, so the listener named for removal is the registered one and not a
			// new counter.
			_gthis._contentLeagueEventFilter.removeEventListener("counting", positionCounter);
			_gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot adapter for the Entering event of an AbstractState. Delegate runs the wrapped
	/// listener, then removes itself from Entering. It reaches its own delegate through the action
	/// array, because that delegate does not exist until after this object is constructed.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this2;
		
		public    global::haxe.lang.Function listener;
		
		/// <summary>
		/// Shared with the creator. Slot 0 is filled with this object's Delegate after construction
		/// and is read only when Delegate runs, by which time it holds the subscribed instance.
		/// </summary>
		public    global::System.Action[] action;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun(global::Evtero.Fsm.AbstractState this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0)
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
			// The listener runs before the unsubscribe. If it throws, the removal below is skipped
			// and the adapter stays on Entering, so it would run again on the next entry.
			listener.__hx_invoke0_o();
			this2.Entering -= action[0];
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot adapter for the Done event of an AbstractAction, built like the Entering adapter
	/// above. _423__Fun attaches it to jumpAnim with a closure that calls the view's
	/// contentLeague_DefaultState.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_465__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Actions.AbstractAction this4;
		
		public    global::haxe.lang.Function listener1;
		
		public    global::System.Action[] action1;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_465__Fun(global::Evtero.Actions.AbstractAction this4, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0)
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
			// Removing itself after the call means a later Done on the same jumpAnim does not call
			// contentLeague_DefaultState again.
			this4.Done -= action1[0];
		}
		
		
	}
	
	
	/// <summary>
	/// Main step of the center-to-center rocket animation. Its fields carry the moving competitor
	/// (userData), the counting inputs (stepPos, startPos), the jump target (endPos), the neighbour
	/// entries (competitors), the extra row (belowPlayer) and jumpAnim, whose Done ends the
	/// sequence. All the setup runs in one call, and the order of its steps matters.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_423__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.models.CompetitorModel userData;
		
		public    double stepPos;
		
		public    int startPos;
		
		public    global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public    int endPos;
		
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_423__Fun(global::lorvinor.models.CompetitorModel userData, double stepPos, int startPos, global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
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
			// belowPlayer goes in at index 4 as an extra row. The Entering cleanup removes index
			// 4, so the two indices have to stay in step.
			_gthis.addCompetitorPresenterAtIndex(belowPlayer, 4);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis1 = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			string status = userData.status;
			// The glow colour comes from the moving competitor's status and is set before the
			// "cellPpopsOut" handler can switch the glow on.
			_gthis1.setGlowColor(status);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis2 = this._gthis;
			// Every listener goes on _contentLeagueEventFilter before
			// view.contentLeague_RocketCenterToCenter() is called further down. That way no event
			// raised once that state starts finds the filter without its handler.
			_gthis2._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_427__Fun(_gthis2));
			global::lorvinor.models.CompetitorModel userData1 = this.userData;
			int startPos = this.startPos;
			int endPos = this.endPos;
			global::Array<object> competitors = this.competitors;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_431__Fun(userData1, startPos, _gthis2));
			// Seeded with startPos as a double so fractional steps can build up. The array is
			// handed only to the counter, which is the single writer afterwards.
			double[] curPos = new double[]{((double) (startPos) )};
			double this1 = this.stepPos;
			int startPos1 = this.startPos;
			double[] curPos1 = curPos;
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_436__Fun(this1, startPos1, curPos1, _gthis2);
			// Registered with addEventListener, not addOnceEventListener, because the counter has
			// to run on each "counting" event. It is the one listener here that the Entering
			// cleanup removes on its own.
			_gthis2._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			global::haxe.lang.Function positionCounter1 = positionCounter;
			// Rows 1 and 3 and the jump start are left to "change_users" and "to_high_place", so
			// their timing is set by those events, not by this call.
			_gthis2._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_449__Fun(competitors, _gthis2));
			_gthis2._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_454__Fun(endPos, _gthis2));
			// The cleanup is tied to the default view state's Entering event. It runs when that
			// state next begins to be entered, not when jumpAnim ends.
			global::Evtero.Fsm.AbstractState this2 = _gthis2.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this3 = this2;
			// positionCounter1 and positionCounter2 are the same counter object. Passing it on
			// lets the cleanup remove exactly the listener added above.
			global::haxe.lang.Function positionCounter2 = positionCounter1;
			global::System.Action[] action = new global::System.Action[1];
			// The adapter gets a reference to action before action[0] is assigned. The assignment
			// and the += below make the slot and the subscription hold the same delegate, which
			// Delegate later removes.
			action[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun(this3, new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun_0(positionCounter2, _gthis2), action).Delegate) );
			this3.Entering += action[0];
			
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis3 = this._gthis;
			// The view's center-to-center state is started only after the listeners and the
			// Entering cleanup are in place.
			_gthis3.view.contentLeague_RocketCenterToCenter();
			global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim1 = this.jumpAnim;
			global::Evtero.Actions.Interval.AbstractIntervalAction this4 = jumpAnim1;
			global::Evtero.Actions.AbstractAction this5 = this4;
			// A Closure over view bound to its member contentLeague_DefaultState, so the view is
			// sent back to its default state when jumpAnim raises Done.
			global::haxe.lang.Closure listener1 = new global::haxe.lang.Closure(_gthis2.view, "contentLeague_DefaultState", 358158791);
			global::haxe.lang.Function listener2 = listener1;
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_465__Fun(this5, listener2, action1).Delegate) );
			// The Done handler is attached after the view state call. jumpAnim itself is not
			// started in this closure.
			this5.Done += action1[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot adapter like the Entering one, but for the state's Entered event. _467__Fun builds
	/// one for each listener it is given.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun_0 : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this7;
		
		public    global::haxe.lang.Function listener2;
		
		public    global::System.Action[] action2;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun_0(global::Evtero.Fsm.AbstractState this7, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0)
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
			// Runs after the listener, so a listener that throws leaves the adapter attached to
			// Entered.
			this7.Entered -= action2[0];
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument closure bound to an AbstractState. Each call wraps the given listener in a new
	/// one-shot adapter on self.Entered, so two calls give two independent adapters that each run
	/// once.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState self;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes in __fn_dyn1, or, when that is Runtime.undefined, in __fn_float1
			// boxed to object. A value that is not a Function makes the cast throw
			// InvalidCastException. A null argument passes the cast and fails later, when the
			// adapter invokes it.
			global::haxe.lang.Function listener2 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Fsm.AbstractState this1 = this.self;
			global::Evtero.Fsm.AbstractState this2 = this1;
			global::haxe.lang.Function listener21 = listener2;
			// A fresh array per call, so each subscription keeps its own slot and removes only its
			// own delegate.
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun_0(this2, listener21, action2).Delegate) );
			this2.Entered += action2[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Teardown for center to center. It switches off the row 2 glow and has
	/// _contentLeagueEventFilter remove all its listeners. That also drops once-listeners that
	/// never fired, and the counter if the Entering cleanup has not run.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_468__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_468__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			bool arg = false;
			_gthis.getCompetitorWithRocketsView(2).displayRocketGlow(arg);
			_gthis._contentLeagueEventFilter.removeAllEventListeners();
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Once-listener on "cellPpopsOut" for the center-to-first animation. It switches the row 2
	/// rocket glow on, as the center-to-center version does.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_496__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_496__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			bool arg = true;
			_gthis.getCompetitorWithRocketsView(2).displayRocketGlow(arg);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Once-listener on "changeColorUser". It puts startPos and the status read from userData at
	/// event time into row 2.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_500__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.models.CompetitorModel userData;
		
		public    int startPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_500__Fun(global::lorvinor.models.CompetitorModel userData, int startPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			int startPos = this.startPos;
			string this1 = userData.status;
			_gthis.getCompetitorView(2).updateLeaguePosition(startPos, this1);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Position counter for the center-to-first animation. It is added with addEventListener and
	/// removed by the _527__Fun_0 cleanup through this same instance.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_505__Fun : global::haxe.lang.Function
	{
		public    double stepPos;
		
		public    int startPos;
		
		public    double[] curPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_505__Fun(double stepPos, int startPos, double[] curPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			double stepPos = this.stepPos;
			int startPos = this.startPos;
			double[] curPos = this.curPos;
			// This steps the shared position by stepPos, negative for a climb, on every "counting"
			// event and shows the rounded value. For example, start 10 with step -2.5 shows 8, 5,
			// 3 and 0. If stepPos is 0 the count never moves.
			curPos[0] += stepPos;
			int val = ((int) (global::Math.round(((double) (curPos[0]) ))) );
			_gthis.getCompetitorView(2).fastSwitchLeaguePosition(val);
			// Any rounded value below startPos triggers showCurrentMessage(startPos). With stepPos
			// -1 from 10 it runs on every event, for 9, 8, 7 and onward.
			if (val < startPos) {
				_gthis.showCurrentMessage(startPos);
			}
			
			// Runs on each event whether or not the branch above did.
			_gthis.updateProgressMessage(val);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Once-listener on "change_users". Unlike the center-to-center one, it loads row 3 from
	/// competitors[1] rather than competitors[2]; row 1 still gets competitors[0].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_518__Fun : global::haxe.lang.Function
	{
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_518__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
		{
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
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
	/// Once-listener on "to_high_place". It starts the row 2 jump place animation with the endPos
	/// captured at build time.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_523__Fun : global::haxe.lang.Function
	{
		public    int endPos;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_523__Fun(int endPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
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
	/// Entering cleanup for center to first. Besides taking the counter off "counting" and removing
	/// the index 4 row, it first rewrites rows 2 and 3 from competitors[1] and competitors[2]. So
	/// competitors needs at least three entries here, even though "change_users" reads only the
	/// first two.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun_0 : global::haxe.lang.Function
	{
		public    global::haxe.lang.Function positionCounter;
		
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun_0(global::haxe.lang.Function positionCounter, global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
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
			// Rows 2 and 3 are set before index 4 is removed, so at that moment the list still
			// holds the extra row.
			_gthis.getCompetitorView(2).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			_gthis._contentLeagueEventFilter.removeEventListener("counting", positionCounter);
			_gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Run-once adapter on Entering for center to first. It invokes the _527__Fun_0 cleanup and
	/// then unsubscribes through action[0].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this2;
		
		public    global::haxe.lang.Function listener;
		
		public    global::System.Action[] action;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun(global::Evtero.Fsm.AbstractState this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0)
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
			listener.__hx_invoke0_o();
			this2.Entering -= action[0];
		}
		
		
	}
	
	
	/// <summary>
	/// Run-once adapter on jumpAnim's Done for center to first. It calls the view's
	/// contentLeague_DefaultState closure, then unsubscribes.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_536__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Actions.AbstractAction this4;
		
		public    global::haxe.lang.Function listener1;
		
		public    global::System.Action[] action1;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_536__Fun(global::Evtero.Actions.AbstractAction this4, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0)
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
			this4.Done -= action1[0];
		}
		
		
	}
	
	
	/// <summary>
	/// Main step of the center-to-first animation. It follows the center-to-center sequence, but
	/// starts the view's center-to-first state and gives the Entering cleanup the competitors array
	/// so it can rewrite rows 2 and 3.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_492__Fun : global::haxe.lang.Function
	{
		public    global::lorvinor.models.CompetitorModel userData;
		
		public    double stepPos;
		
		public    int startPos;
		
		public    global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public    int endPos;
		
		public    global::Array<object> competitors;
		
		public    global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer;
		
		public    global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_492__Fun(global::lorvinor.models.CompetitorModel userData, double stepPos, int startPos, global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0)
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
			// Index 4 holds belowPlayer until the _527__Fun_0 cleanup removes it.
			_gthis.addCompetitorPresenterAtIndex(belowPlayer, 4);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis1 = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			string status = userData.status;
			_gthis1.setGlowColor(status);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis2 = this._gthis;
			// Handlers are added before contentLeague_RocketCenterToFirst() runs, so events raised
			// once that state starts reach them.
			_gthis2._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_496__Fun(_gthis2));
			global::lorvinor.models.CompetitorModel userData1 = this.userData;
			int startPos = this.startPos;
			int endPos = this.endPos;
			global::Array<object> competitors = this.competitors;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_500__Fun(userData1, startPos, _gthis2));
			// curPos starts at startPos; only the _505__Fun counter writes to it afterwards.
			double[] curPos = new double[]{((double) (startPos) )};
			double this1 = this.stepPos;
			int startPos1 = this.startPos;
			double[] curPos1 = curPos;
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_505__Fun(this1, startPos1, curPos1, _gthis2);
			// Persistent: every "counting" event runs the counter until the cleanup removes
			// positionCounter.
			_gthis2._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			global::haxe.lang.Function positionCounter1 = positionCounter;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_518__Fun(competitors, _gthis2));
			_gthis2._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_523__Fun(endPos, _gthis2));
			global::Evtero.Fsm.AbstractState this2 = _gthis2.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this3 = this2;
			global::haxe.lang.Function positionCounter2 = positionCounter1;
			// competitors is read again for the cleanup. Together with "change_users", this means
			// entries 0, 1 and 2 are all used.
			global::Array<object> competitors1 = this.competitors;
			global::System.Action[] action = new global::System.Action[1];
			// action is passed in before its slot is filled. action[0] is then both subscribed
			// here and read back later by Delegate to unsubscribe.
			action[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun(this3, new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun_0(positionCounter2, competitors1, _gthis2), action).Delegate) );
			this3.Entering += action[0];
			
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis3 = this._gthis;
			// Starts the center-to-first view state once the listeners and cleanup are attached.
			_gthis3.view.contentLeague_RocketCenterToFirst();
			global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim1 = this.jumpAnim;
			global::Evtero.Actions.Interval.AbstractIntervalAction this4 = jumpAnim1;
			global::Evtero.Actions.AbstractAction this5 = this4;
			// Bound by name to the view's contentLeague_DefaultState. The Done adapter invokes it
			// when jumpAnim completes.
			global::haxe.lang.Closure listener1 = new global::haxe.lang.Closure(_gthis2.view, "contentLeague_DefaultState", 358158791);
			global::haxe.lang.Function listener2 = listener1;
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_536__Fun(this5, listener2, action1).Delegate) );
			this5.Done += action1[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// One-shot adapter on an AbstractState's Entered event, created by _538__Fun for each listener
	/// it is handed.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun_0 : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this7;
		
		public    global::haxe.lang.Function listener2;
		
		public    global::System.Action[] action2;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun_0(global::Evtero.Fsm.AbstractState this7, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0)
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
			// Listener first, unsubscribe second, so a throwing listener leaves this adapter on
			// Entered.
			listener2.__hx_invoke0_o();
			this7.Entered -= action2[0];
		}
		
		
	}
	
	
}

namespace lorvinor.targetlist{
	/// <summary>
	/// One-argument closure that attaches its argument to self.Entered for one firing, through a
	/// new _538__Fun_0 adapter and action array per call.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun : Function
	{
		/// <summary>
		/// base(1, 0) declares one parameter, matching the __hx_invoke1_o override below; the
		/// zero-argument closures pass base(0, 0).
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0){
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The listener is taken from __fn_dyn1 unless that is Runtime.undefined, in which case
			// __fn_float1 is boxed and cast. A value that is not a Function throws
			// InvalidCastException at this cast.
			global::haxe.lang.Function listener = ( ( __fn_dyn1 == Runtime.undefined ) ? ((global::haxe.lang.Function) (( object )__fn_float1) ) : ((global::haxe.lang.Function) (__fn_dyn1) ) );
			global::Evtero.Fsm.AbstractState this7 = this.self;
			global::haxe.lang.Function listener2 = listener;
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun_0(this7, listener2, action2).Delegate);
			this7.Entered += action2[0];
			return null;
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Teardown for center to first. It switches off the row 2 glow and clears every listener from
	/// _contentLeagueEventFilter, whether or not it has fired.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_539__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_539__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(false);
			this._gthis._contentLeagueEventFilter.removeAllEventListeners();
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "cellPpopsOut" for last to center. It switches on the row 2 rocket glow,
	/// which the _621__Fun_0 cleanup and _634__Fun both switch off.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_590__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_590__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(true);
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "changeColorUser". It sends startPos and the status read from userData when
	/// the event fires to row 2.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_594__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_594__Fun(global::lorvinor.models.CompetitorModel userData, int startPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.startPos, this.userData.status);
			return null;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public   int startPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Position counter for last to center. It is added with addEventListener, so it runs on each
	/// "counting" event until the _621__Fun_0 cleanup removes it.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_599__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_599__Fun(double stepPos, int startPos, double[] curPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			// curPos is a shared one-element array, so the running value stays the same across
			// calls and the fractional part accumulates. For example, startPos 40 with stepPos -2.5
			// gives 37.5 and then 35.
			double value = ( curPos[0] += this.stepPos );
			// The rounded result is used directly as an int position, both for the view and for
			// the comparison below.
			int pos = global::Math.round(value);
			this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(pos);
			// Below startPos means the count has dropped past the start. With startPos 40 and
			// stepPos -2.5, 37.5 rounds to 38 and already calls showCurrentMessage(40).
			if ( pos < this.startPos ) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			
			// Runs on every step, so progress follows each rounded value, repeated or not.
			this._gthis.updateProgressMessage(pos);
			return null;
		}
		
		
		public   double stepPos;
		
		public   int startPos;
		
		public   double[] curPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "change_users". Rows 1 and 3 take competitors[0] and competitors[2], as in
	/// the center-to-center version.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_612__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_612__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorView(1).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[0]) ));
			this._gthis.getCompetitorView(3).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[2]) ));
			return null;
		}
		
		
		public global::Array<object> competitors;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "to_high_place". It starts the row 2 jump place animation toward endPos.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_617__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_617__Fun(int endPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.endPos = endPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(this.endPos);
			return null;
		}
		
		
		public   int endPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Entering cleanup for last to center. It switches the row 2 glow off, takes the counter off
	/// "counting", and removes both extra rows: index 0 first, then index 4.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun_0 : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun_0(global::haxe.lang.Function positionCounter, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.positionCounter = positionCounter;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(false);
			this._gthis._contentLeagueEventFilter.removeEventListener("counting", this.positionCounter);
			this._gthis.removeCompetitorPresenterFromIndex(0);
			this._gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
		public global::haxe.lang.Function positionCounter;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Run-once Entering adapter. It calls the _621__Fun_0 cleanup, then removes itself using the
	/// delegate held in action[0].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun(global::Evtero.Fsm.AbstractState this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0){
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			// If the cleanup throws, the unsubscribe on the next line does not run and the adapter
			// stays on Entering.
			this.listener.__hx_invoke0_o();
			this.this2.Entering -= this.action[0];
		}
		
		
		public global::Evtero.Fsm.AbstractState this2;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action[] action;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Run-once Done adapter for jumpAnim. It calls the contentLeague_DefaultState closure, then
	/// unsubscribes.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_631__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_631__Fun(global::Evtero.Actions.AbstractAction this4, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0){
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			this.listener1.__hx_invoke0_o();
			this.this4.Done -= this.action1[0];
		}
		
		
		public global::Evtero.Actions.AbstractAction this4;
		
		public global::haxe.lang.Function listener1;
		
		public global::System.Action[] action1;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// One-shot Entered adapter used by _633__Fun, with the same run-then-remove order as the other
	/// adapters.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun_0 : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun_0(global::Evtero.Fsm.AbstractState this7, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0){
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			this.listener2.__hx_invoke0_o();
			this.this7.Entered -= this.action2[0];
		}
		
		
		public global::Evtero.Fsm.AbstractState this7;
		
		public global::haxe.lang.Function listener2;
		
		public global::System.Action[] action2;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Takes one Function argument and attaches it to self.Entered for a single firing, with a new
	/// _633__Fun_0 adapter and action array each call.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0){
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A Runtime.undefined __fn_dyn1 means the value came in __fn_float1 and is boxed
			// before the cast. A null argument passes the cast and fails only when the adapter
			// invokes it.
			global::haxe.lang.Function listener = ( ( __fn_dyn1 == Runtime.undefined ) ? ((global::haxe.lang.Function) (( object )__fn_float1) ) : ((global::haxe.lang.Function) (__fn_dyn1) ) );
			global::Evtero.Fsm.AbstractState this7 = this.self;
			global::haxe.lang.Function listener2 = listener;
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun_0(this7, listener2, action2).Delegate);
			this7.Entered += action2[0];
			return null;
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Teardown for last to center: glow off on row 2 and all listeners cleared from
	/// _contentLeagueEventFilter.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_634__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_634__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(false);
			this._gthis._contentLeagueEventFilter.removeAllEventListeners();
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Main step of the last-to-center animation. Unlike the center variants, it inserts two extra
	/// rows, abovePlayer at index 0 and belowPlayer at index 4. It also rewrites rows 1 and 2
	/// before starting, using compCount to pick entries near the end of competitors.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_571__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_571__Fun(global::lorvinor.models.CompetitorModel userData, double stepPos, int startPos, global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, int compCount, global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer, global::lorvinor.targetlist.TargetCompetitorPresenter abovePlayer, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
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
		
		
		public override   object __hx_invoke0_o()
		{
			// abovePlayer goes in first at index 0, then belowPlayer at index 4. The _621__Fun_0
			// cleanup removes index 0 and then index 4.
			this._gthis.addCompetitorPresenterAtIndex(this.abovePlayer, 0);
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			// compCount - 2 and compCount - 3 must both be valid indexes, so compCount has to be
			// at least 3. With compCount 5 they are competitors[3] and competitors[2].
			global::lorvinor.models.CompetitorModel centralData = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 2]) ).copy();
			global::lorvinor.models.CompetitorModel currentCentralData = this.userData.copy();
			// currentCentralData keeps userData's other fields but takes status and position from
			// competitors[compCount - 2]. centralData keeps that entry's other fields but takes
			// status and position from competitors[compCount - 3]. With compCount 5, row 2 shows
			// the user at entry 3's status and position, and row 1 shows entry 3 at entry 2's.
			currentCentralData.status = centralData.status;
			currentCentralData.position = centralData.position;
			centralData.status = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).status;
			centralData.position = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).position;
			// Rows 1 and 2 get the rewritten data before any listener is added, so the starting
			// layout is set before contentLeague_RocketLastToCenter() runs.
			this._gthis.getCompetitorView(1).setData(centralData);
			this._gthis.getCompetitorView(2).setData(currentCentralData);
			// The glow colour follows userData's own status, not the status given to row 2 above.
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_590__Fun(this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_594__Fun(this.userData, this.startPos, this._gthis));
			// The running position starts at startPos, not at the position shown in row 2; the
			// counter is the only writer afterwards.
			double[] curPos = new double[]{((double) (this.startPos) )};
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_599__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			// Persistent counter, removed by the _621__Fun_0 cleanup or, together with every other
			// listener, by _634__Fun.
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_612__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_617__Fun(this.endPos, this._gthis));
			global::Evtero.Fsm.AbstractState defaultViewState = this._gthis.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this2 = defaultViewState;
			// This cleanup also needs positionCounter, so it can remove the same listener object
			// that was added.
			global::haxe.lang.Function listener = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun_0(positionCounter, this._gthis);
			global::System.Action[] action = new global::System.Action[1];
			// action is given to the adapter before action[0] is set. The += below subscribes that
			// same delegate, which the adapter later removes.
			action[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun(this2, listener, action).Delegate);
			this2.Entering += action[0];
			// Starts the last-to-center view state after all listeners and the Entering cleanup
			// are attached.
			this._gthis.view.contentLeague_RocketLastToCenter();
			global::Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			global::Evtero.Actions.AbstractAction this5 = this4;
			// Closure over view bound to contentLeague_DefaultState. The Done adapter invokes it
			// once jumpAnim completes.
			global::haxe.lang.Function listener1 = new global::haxe.lang.Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_631__Fun(this5, listener1, action1).Delegate);
			this5.Done += action1[0];
			return null;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public   double stepPos;
		
		public   int startPos;
		
		public global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public   int endPos;
		
		public global::Array<object> competitors;
		
		public   int compCount;
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer;
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter abovePlayer;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "cellPpopsOut" for last to first. It switches on the row 2 rocket glow.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_685__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_685__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(true);
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "changeColorUser". Row 2 gets startPos and userData's status as it is when
	/// the event fires.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_689__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_689__Fun(global::lorvinor.models.CompetitorModel userData, int startPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.userData = userData;
			this.startPos = startPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.startPos, this.userData.status);
			return null;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public   int startPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Position counter for last to first, run on each "counting" event until the _716__Fun_0
	/// cleanup removes it.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_694__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_694__Fun(double stepPos, int startPos, double[] curPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.stepPos = stepPos;
			this.startPos = startPos;
			this.curPos = curPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			// For example, startPos 10 with stepPos -0.4 gives 9.6, which rounds to 10 with no
			// change, then 9.2, which rounds to 9.
			double value = ( curPos[0] += this.stepPos );
			int pos = global::Math.round(value);
			this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(pos);
			// showCurrentMessage(startPos) runs on each event whose rounded value is below
			// startPos, so in the -0.4 example it runs every time from 9.2 onward.
			if ( pos < this.startPos ) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			
			// Progress is updated on every event, even when the rounded position has not moved.
			this._gthis.updateProgressMessage(pos);
			return null;
		}
		
		
		public   double stepPos;
		
		public   int startPos;
		
		public   double[] curPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "change_users". Rows 1 and 3 take competitors[0] and competitors[1], the
	/// same pair as the center-to-first version.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_707__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_707__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorView(1).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[0]) ));
			this._gthis.getCompetitorView(3).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[1]) ));
			return null;
		}
		
		
		public global::Array<object> competitors;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Once-listener on "to_high_place". It starts the row 2 jump place animation with endPos.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_712__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_712__Fun(int endPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.endPos = endPos;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(this.endPos);
			return null;
		}
		
		
		public   int endPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Entering cleanup for last to first, combining the center-to-first row rewrite with the
	/// last-to-center teardown. Rows 2 and 3 are set from competitors[1] and competitors[2] while
	/// both extra rows are still present. Then the glow goes off, the counter is removed, and index
	/// 0 and index 4 are removed in that order.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun_0 : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun_0(global::haxe.lang.Function positionCounter, global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this.positionCounter = positionCounter;
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorView(2).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[1]) ));
			this._gthis.getCompetitorView(3).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[2]) ));
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(false);
			this._gthis._contentLeagueEventFilter.removeEventListener("counting", this.positionCounter);
			this._gthis.removeCompetitorPresenterFromIndex(0);
			this._gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
		public global::haxe.lang.Function positionCounter;
		
		public global::Array<object> competitors;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Run-once Entering adapter that calls the _716__Fun_0 cleanup and then unsubscribes through
	/// action[0].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun(global::Evtero.Fsm.AbstractState this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0){
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			this.listener.__hx_invoke0_o();
			this.this2.Entering -= this.action[0];
		}
		
		
		public global::Evtero.Fsm.AbstractState this2;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action[] action;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// Run-once Done adapter for jumpAnim in last to first. It calls the default-state closure,
	/// then removes itself from Done.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_728__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_728__Fun(global::Evtero.Actions.AbstractAction this4, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0){
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			this.listener1.__hx_invoke0_o();
			this.this4.Done -= this.action1[0];
		}
		
		
		public global::Evtero.Actions.AbstractAction this4;
		
		public global::haxe.lang.Function listener1;
		
		public global::System.Action[] action1;
		
	}
}


namespace lorvinor.targetlist{
	/// <summary>
	/// One-shot Entered adapter used by _730__Fun. The listener runs before the unsubscribe.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun_0 : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun_0(global::Evtero.Fsm.AbstractState this7, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0){
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			this.listener2.__hx_invoke0_o();
			this.this7.Entered -= this.action2[0];
		}
		
		
		public global::Evtero.Fsm.AbstractState this7;
		
		public global::haxe.lang.Function listener2;
		
		public global::System.Action[] action2;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// One-argument closure that wraps the given listener in a new _730__Fun_0 adapter on
	/// self.Entered each call.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0){
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Unwraps the argument like the other one-argument closures here. A value that is
			// neither a Function nor null throws InvalidCastException at the cast.
			global::haxe.lang.Function listener = ( ( __fn_dyn1 == Runtime.undefined ) ? ((global::haxe.lang.Function) (( object )__fn_float1) ) : ((global::haxe.lang.Function) (__fn_dyn1) ) );
			global::Evtero.Fsm.AbstractState this7 = this.self;
			global::haxe.lang.Function listener2 = listener;
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun_0(this7, listener2, action2).Delegate);
			this7.Entered += action2[0];
			return null;
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Teardown for last to first: glow off on row 2 and every listener on
	/// _contentLeagueEventFilter removed.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_731__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_731__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(false);
			this._gthis._contentLeagueEventFilter.removeAllEventListeners();
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Main step of the last-to-first animation. Setup matches last to center, including the two
	/// extra rows and the rewrite of rows 1 and 2. It differs in starting the view's last-to-first
	/// state and handing competitors to the Entering cleanup.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_666__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_666__Fun(global::lorvinor.models.CompetitorModel userData, double stepPos, int startPos, global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim, int endPos, global::Array<object> competitors, int compCount, global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer, global::lorvinor.targetlist.TargetCompetitorPresenter abovePlayer, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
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
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.addCompetitorPresenterAtIndex(this.abovePlayer, 0);
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			// Same index rule as last to center: compCount must be at least 3. With compCount 4,
			// row 1 shows entry 2 at entry 1's status and position, and row 2 shows the user at
			// entry 2's.
			global::lorvinor.models.CompetitorModel centralData = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 2]) ).copy();
			global::lorvinor.models.CompetitorModel currentCentralData = this.userData.copy();
			currentCentralData.status = centralData.status;
			currentCentralData.position = centralData.position;
			centralData.status = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).status;
			centralData.position = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).position;
			this._gthis.getCompetitorView(1).setData(centralData);
			this._gthis.getCompetitorView(2).setData(currentCentralData);
			// Glow colour uses userData.status, not the status written into row 2 just above.
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_685__Fun(this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_689__Fun(this.userData, this.startPos, this._gthis));
			double[] curPos = new double[]{((double) (this.startPos) )};
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_694__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			// Added with addEventListener; the _716__Fun_0 cleanup removes it by this instance.
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_707__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_712__Fun(this.endPos, this._gthis));
			global::Evtero.Fsm.AbstractState defaultViewState = this._gthis.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this2 = defaultViewState;
			// The cleanup receives competitors as well, since it rewrites rows 2 and 3 from
			// entries 1 and 2.
			global::haxe.lang.Function listener = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun_0(positionCounter, this.competitors, this._gthis);
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun(this2, listener, action).Delegate);
			this2.Entering += action[0];
			// Starts the last-to-first view state only after every listener is attached.
			this._gthis.view.contentLeague_RocketLastToFirst();
			global::Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			global::Evtero.Actions.AbstractAction this5 = this4;
			// Closure over the view's contentLeague_DefaultState for the Done adapter.
			global::haxe.lang.Function listener1 = new global::haxe.lang.Closure(this._gthis.view, "contentLeague_DefaultState", 358158791);
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_728__Fun(this5, listener1, action1).Delegate);
			this5.Done += action1[0];
			return null;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public   double stepPos;
		
		public   int startPos;
		
		public global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim;
		
		public   int endPos;
		
		public global::Array<object> competitors;
		
		public   int compCount;
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayer;
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter abovePlayer;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}
