using System;
using haxe.lang;
namespace lorvinor.targetlist{
	/// <summary>
	/// Takes one listener argument and attaches it to the stored state's Entered event so that it
	/// runs on the next entry only.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0){
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Haxe passes a single argument either in the float slot or in the dynamic slot;
			// undefined in the dynamic slot means the value arrived through the float slot.
			global::haxe.lang.Function listener = ( ( __fn_dyn1 == Runtime.undefined ) ? ((global::haxe.lang.Function) (( object )__fn_float1) ) : ((global::haxe.lang.Function) (__fn_dyn1) ) );
			global::Evtero.Fsm.AbstractState this7 = this.self;
			global::haxe.lang.Function listener2 = listener;
			// A one-element array lets the wrapper reach its own delegate, so it can unsubscribe
			// itself from inside the handler.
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
	/// Cleanup after the centre-to-first jump: turns off the rocket glow on the centre row and
	/// drops every listener on the league event filter.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_539__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_539__Fun(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			this._gthis.getCompetitorWithRocketsView(2).displayRocketGlow(false);
			// Removes all listeners, not only this animation's, so any other listener on
			// _contentLeagueEventFilter is lost too.
			this._gthis._contentLeagueEventFilter.removeAllEventListeners();
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
	}
}

namespace lorvinor.targetlist{
	/// <summary>
	/// Runs once on "cellPpopsOut" and turns on the rocket glow for the centre row, index 2.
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
	/// Runs once on "changeColorUser" and restores the player's starting rank and status on the
	/// centre row.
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
	/// Runs on every "counting" event and moves the centre row's displayed rank down by stepPos,
	/// toward the better (lower) rank number.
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
			// Rounds before display, so only whole ranks are shown, while curPos keeps the
			// fraction for the next step.
			int pos = global::Math.round(value);
			this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(pos);
			// Once the count has passed the start rank, the message for the starting rank is
			// shown. This repeats on every later tick.
			if ( pos < this.startPos ) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			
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
	/// Runs once on "change_users" and puts the neighbours competitors[0] and competitors[2] in
	/// rows 1 and 3 around the centre.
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
	/// Runs once on "to_high_place" and starts the rocket's landing animation at endPos on the
	/// centre row.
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
	/// Runs when the default view state is entered. It stops the glow, detaches only the counter,
	/// and removes the temporary rows at indexes 0 and 4.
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
			// Must receive the same positionCounter instance that was registered for "counting".
			// If it gets a different instance, the counter is not removed and keeps firing.
			this._gthis._contentLeagueEventFilter.removeEventListener("counting", this.positionCounter);
			// Index 0 is removed before index 4. If removal shifts later indexes, changing this
			// order changes which presenter is removed.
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
	/// One-shot wrapper for the Entering event: it invokes the listener and then unsubscribes
	/// itself through the shared action array.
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
			// The listener runs before the unsubscribe. If it throws, the handler stays attached
			// and runs again on the next Entering.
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
	/// One-shot wrapper for the jump action's Done event: it runs the listener once and then
	/// detaches.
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
	/// One-shot wrapper for the Entered event, with the same self-unsubscribe pattern as the
	/// Entering wrapper.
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
	/// Attaches a one-shot listener to the stored state's Entered event; the listener arrives in
	/// either the float slot or the dynamic slot.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0){
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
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
	/// Final cleanup for the last-to-centre jump. It clears every listener on the filter, including
	/// one-shot listeners that have not fired yet.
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
	/// Sets up the jump from the last slot to the centre. It adds the edge rows, seeds the visible
	/// data, wires the view events, and then starts the view transition.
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
			// The edge presenters must exist at indexes 0 and 4 before the view plays, because the
			// Entering cleanup removes exactly these two indexes.
			this._gthis.addCompetitorPresenterAtIndex(this.abovePlayer, 0);
			this._gthis.addCompetitorPresenterAtIndex(this.belowPlayer, 4);
			// Requires compCount of at least 3. The player's row takes the rank of the
			// second-to-last competitor, and row 1 takes the rank of the third-to-last. Copies are
			// used so that the shared models are not changed.
			global::lorvinor.models.CompetitorModel centralData = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 2]) ).copy();
			global::lorvinor.models.CompetitorModel currentCentralData = this.userData.copy();
			// Only status and position are swapped; name and the other fields stay the player's
			// own.
			currentCentralData.status = centralData.status;
			currentCentralData.position = centralData.position;
			centralData.status = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).status;
			centralData.position = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).position;
			this._gthis.getCompetitorView(1).setData(centralData);
			this._gthis.getCompetitorView(2).setData(currentCentralData);
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_590__Fun(this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_594__Fun(this.userData, this.startPos, this._gthis));
			// Boxed in an array so that the counter closure can change the running position
			// between "counting" events.
			double[] curPos = new double[]{((double) (this.startPos) )};
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_599__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			// Registered as a persistent listener, not a one-shot one, because "counting" fires
			// many times. It is removed explicitly in the Entering handler.
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_612__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_617__Fun(this.endPos, this._gthis));
			global::Evtero.Fsm.AbstractState defaultViewState = this._gthis.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this2 = defaultViewState;
			global::haxe.lang.Function listener = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun_0(positionCounter, this._gthis);
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_621__Fun(this2, listener, action).Delegate);
			// Subscribed before the view call below, so the cleanup is already attached if the
			// state is entered during that call.
			this2.Entering += action[0];
			// Listeners must be registered before this call, because it triggers the events that
			// the view raises.
			this._gthis.view.contentLeague_RocketLastToCenter();
			global::Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			global::Evtero.Actions.AbstractAction this5 = this4;
			// When the jump action finishes, the view returns to its default state. Entering that
			// state triggers the cleanup wired above.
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
	/// Runs once on "cellPpopsOut" during the last-to-first jump and turns on the centre row's
	/// rocket glow.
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
	/// Runs once on "changeColorUser" and shows the player's starting rank and status on the centre
	/// row.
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
	/// Runs on every "counting" event and lowers the displayed rank by stepPos, using the shared
	/// curPos accumulator.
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
			if ( pos < this.startPos ) {
				this._gthis.showCurrentMessage(this.startPos);
			}
			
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
	/// Unlike the centre variant, row 3 gets competitors[1] here, because the player is heading for
	/// first place.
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
	/// Entering cleanup for the last-to-first jump. It first writes the final neighbours into rows
	/// 2 and 3 and then removes the counter and edge rows.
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
			// Row 2 is set to competitors[1] here, which overwrites the player's data that was
			// shown there during the jump.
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
	/// One-shot Entering wrapper: it invokes the cleanup once and detaches via the shared action
	/// array.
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
	/// One-shot Done wrapper for the jump action: it returns the view to its default state and then
	/// detaches.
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
	/// One-shot Entered wrapper: it runs the listener and then removes itself from Entered.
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
	/// Attaches a one-shot Entered listener to the stored state, reading the argument from
	/// whichever slot holds it.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun : Function
	{
		public TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0){
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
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
	/// Final cleanup that switches off the glow and drops every listener on the league event
	/// filter.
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
	/// Sets up the jump from the last slot to first place. The row seeding matches the
	/// last-to-centre setup, but the view transition and cleanup differ.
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
			// Requires compCount of at least 3, because indexes compCount - 2 and compCount - 3
			// are read.
			global::lorvinor.models.CompetitorModel centralData = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 2]) ).copy();
			global::lorvinor.models.CompetitorModel currentCentralData = this.userData.copy();
			currentCentralData.status = centralData.status;
			currentCentralData.position = centralData.position;
			centralData.status = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).status;
			centralData.position = ((global::lorvinor.models.CompetitorModel) (this.competitors[this.compCount - 3]) ).position;
			this._gthis.getCompetitorView(1).setData(centralData);
			this._gthis.getCompetitorView(2).setData(currentCentralData);
			this._gthis.setGlowColor(this.userData.status);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_685__Fun(this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_689__Fun(this.userData, this.startPos, this._gthis));
			double[] curPos = new double[]{((double) (this.startPos) )};
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_694__Fun(this.stepPos, this.startPos, curPos, this._gthis);
			this._gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			this._gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_707__Fun(this.competitors, this._gthis));
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_712__Fun(this.endPos, this._gthis));
			global::Evtero.Fsm.AbstractState defaultViewState = this._gthis.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this2 = defaultViewState;
			global::haxe.lang.Function listener = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun_0(positionCounter, this.competitors, this._gthis);
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_716__Fun(this2, listener, action).Delegate);
			this2.Entering += action[0];
			// Starts the view transition only after every event and state listener is attached.
			this._gthis.view.contentLeague_RocketLastToFirst();
			global::Evtero.Actions.AbstractAction this4 = this.jumpAnim;
			global::Evtero.Actions.AbstractAction this5 = this4;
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
