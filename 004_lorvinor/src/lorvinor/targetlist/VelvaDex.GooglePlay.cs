namespace lorvinor.targetlist
{
	using System;

	/// <summary>
	/// This once-listener for "change_users" copies competitors 0 and 1 into rows 1 and 3 of the
	/// jump-to-first animation.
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
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this._gthis;
			// This reads entries 0 and 1 of competitors, so the list needs at least two items.
			// Rows 1 and 3 get new data while the player's row 2 is left alone.
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[0]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[1]) );
			_gthis.getCompetitorView(1).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This once-listener starts the rocket place animation on row 2 toward endPos.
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
			// The "to_high_place" event fires once and starts the place animation toward endPos on
			// row 2, the rocket row.
			_gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(arg);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This is the cleanup for the jump-to-first animation when the default view state is entered.
	/// It swaps the data of rows 2 and 3, stops the counter and removes the inserted row.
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
			// On entering the default state, rows 2 and 3 take entries 1 and 2. This needs at
			// least three competitors and overwrites the player's row 2 data.
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[1]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[2]) );
			_gthis.getCompetitorView(2).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			// The counter was added as a persistent listener, so it is removed here, after the
			// rows are swapped. Without this step, later "counting" events would keep changing row
			// 2.
			_gthis._contentLeagueEventFilter.removeEventListener("counting", positionCounter);
			// This undoes the addCompetitorPresenterAtIndex(belowPlayer, 4) made when the
			// animation started. Index 4 must still hold that presenter at this point.
			_gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This wrapper runs a listener on the next Entering of a state and then unsubscribes itself
	/// through the shared array cell.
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
			listener.__hx_invoke0_o();
			this2.Entering -= action[0];
		}
		
		
	}
	
	
	/// <summary>
	/// This wrapper runs a listener when an action reports Done and then unsubscribes itself.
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
			this4.Done -= action1[0];
		}
		
		
	}
	
	
	/// <summary>
	/// This sets up the jump-to-first animation. It inserts a row, sets the glow, registers the
	/// event listeners and one-shot state and Done hooks, and then starts the view transition.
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
			// The row below the player is inserted at index 4 before any listener is registered.
			// The default-state cleanup removes index 4 again, so these two steps must stay
			// paired.
			_gthis.addCompetitorPresenterAtIndex(belowPlayer, 4);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis1 = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			string status = userData.status;
			// The glow colour is set from the user's status before the view animation starts.
			_gthis1.setGlowColor(status);
			global::lorvinor.models.CompetitorModel userData1 = this.userData;
			int startPos = this.startPos;
			int endPos = this.endPos;
			global::Array<object> competitors = this.competitors;
			// This is a once-listener for "changeColorUser". It captures userData and startPos as
			// they are at this moment.
			_gthis._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_338__Fun(userData1, startPos, _gthis));
			// This holds the counter in a one-element array so that repeated "counting" callbacks
			// share one running position that starts at startPos.
			double[] count = new double[]{((double) (startPos) )};
			double stepPos1 = this.stepPos;
			int startPos1 = this.startPos;
			double[] count1 = count;
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_343__Fun(stepPos1, startPos1, count1, _gthis);
			// This listener is added with addEventListener, unlike the once-listeners around it,
			// so it keeps firing on every "counting" event. It stays registered until the Entering
			// cleanup removes it using this same instance.
			_gthis._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			_gthis._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_356__Fun(competitors, _gthis));
			_gthis._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_361__Fun(endPos, _gthis));
			global::Evtero.Fsm.AbstractState this1 = _gthis.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this2 = this1;
			global::haxe.lang.Function positionCounter1 = positionCounter;
			global::Array<object> competitors1 = this.competitors;
			global::System.Action[] action = new global::System.Action[1];
			// The handler is stored in a one-element array so that it can refer to itself. When it
			// runs it calls the cleanup listener and then uses action[0] to unsubscribe from
			// Entering, so the cleanup runs only on the first entry into the default view state.
			// Building the delegate first and subscribing it afterwards keeps that self-reference
			// in place before the event can fire.
			action[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun(this2, new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_365__Fun_0(positionCounter1, competitors1, _gthis), action).Delegate) );
			this2.Entering += action[0];
			
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis2 = this._gthis;
			// The view transition starts only after every listener and hook has been registered,
			// so none of its events can fire before a handler exists.
			_gthis2.view.contentLeague_JumpCenterToFirst();
			global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim1 = this.jumpAnim;
			global::Evtero.Actions.Interval.AbstractIntervalAction this3 = jumpAnim1;
			global::Evtero.Actions.AbstractAction this4 = this3;
			global::haxe.lang.Closure listener1 = new global::haxe.lang.Closure(_gthis.view, "contentLeague_DefaultState", 358158791);
			global::haxe.lang.Function listener2 = listener1;
			global::System.Action[] action1 = new global::System.Action[1];
			// This is a one-shot Done handler. When jumpAnim finishes it invokes the view's
			// contentLeague_DefaultState once and then removes itself through action1[0], so
			// reusing jumpAnim does not call it again.
			action1[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_374__Fun(this4, listener2, action1).Delegate) );
			this4.Done += action1[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This wrapper runs a listener on the next Entered event and then detaches itself.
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
	/// This is a one-argument function that attaches a given listener as a one-shot Entered handler
	/// of self.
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
			// The argument may arrive either in the dynamic slot or, when that slot is undefined,
			// in the float slot. Both are cast to a Function. The listener then runs once on the
			// next Entered of the state and unsubscribes itself.
			global::haxe.lang.Function listener2 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Fsm.AbstractState this1 = this.self;
			global::Evtero.Fsm.AbstractState this2 = this1;
			global::haxe.lang.Function listener21 = listener2;
			global::System.Action[] action2 = new global::System.Action[1];
			// This is a one-shot Entered subscription that uses the same self-referencing array
			// cell as the Entering and Done hooks.
			action2[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun_0(this2, listener21, action2).Delegate) );
			this2.Entered += action2[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This once-listener switches on the rocket glow of row 2.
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
			_gthis.getCompetitorWithRocketsView(2).displayRocketGlow(arg);
			return null;
		}
		
		
	}
	
	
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
			// On "changeColorUser", row 2 shows startPos with the user's status, not endPos. The
			// count then moves it down step by step.
			_gthis.getCompetitorView(2).updateLeaguePosition(startPos, this1);
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This is the counting step. It moves the shared position down by stepPos, updates row 2 and
	/// refreshes the progress messages.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_436__Fun : global::haxe.lang.Function
	{
		public    double stepPos;
		
		public    int startPos;
		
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
			// This is true only once the rounded value has dropped below the starting place. If
			// stepPos is below 0.5, the first tick still rounds back to startPos and no message is
			// shown. After that, the message for startPos is shown again on every tick.
			if (val < startPos) {
				_gthis.showCurrentMessage(startPos);
			}
			
			_gthis.updateProgressMessage(val);
			return null;
		}
		
		
	}
	
	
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
			// This uses entries 0 and 2, skipping entry 1, unlike the jump and rocket-to-first
			// variants. The list must have at least three items.
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[0]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[2]) );
			_gthis.getCompetitorView(1).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			return null;
		}
		
		
	}
	
	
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
			// This starts the final place animation on row 2 with endPos, and it fires only once.
			_gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(arg);
			return null;
		}
		
		
	}
	
	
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
			_gthis._contentLeagueEventFilter.removeEventListener("counting", positionCounter);
			// This removes the row inserted at index 4 when the animation began. This cleanup does
			// not reset row data, unlike the other two animations.
			_gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
	}
	
	
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState this2;
		
		public    global::haxe.lang.Function listener;
		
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
			listener.__hx_invoke0_o();
			this2.Entering -= action[0];
		}
		
		
	}
	
	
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
			this4.Done -= action1[0];
		}
		
		
	}
	
	
	/// <summary>
	/// This sets up the rocket center-to-center animation with the same listener, hook and row
	/// steps as the jump variant, plus a glow listener for "cellPpopsOut".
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
			// This inserts the below-player row at index 4, and the Entering cleanup removes it.
			// Changing the index requires changing both places.
			_gthis.addCompetitorPresenterAtIndex(belowPlayer, 4);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis1 = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			string status = userData.status;
			_gthis1.setGlowColor(status);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis2 = this._gthis;
			// The event name is spelled "cellPpopsOut". A listener registered under any other
			// spelling would never receive this event. It switches the rocket glow of row 2 on
			// once.
			_gthis2._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_427__Fun(_gthis2));
			global::lorvinor.models.CompetitorModel userData1 = this.userData;
			int startPos = this.startPos;
			int endPos = this.endPos;
			global::Array<object> competitors = this.competitors;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_431__Fun(userData1, startPos, _gthis2));
			// The position lives in a one-element array so that every invocation of the "counting"
			// listener decrements the same value. A plain double captured by value would restart
			// from startPos on each event.
			double[] curPos = new double[]{((double) (startPos) )};
			double this1 = this.stepPos;
			int startPos1 = this.startPos;
			double[] curPos1 = curPos;
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_436__Fun(this1, startPos1, curPos1, _gthis2);
			// This listener is persistent, not a once-listener. The Entering cleanup must remove
			// it with this exact reference, which is why positionCounter is passed into that
			// cleanup.
			_gthis2._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			global::haxe.lang.Function positionCounter1 = positionCounter;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_449__Fun(competitors, _gthis2));
			_gthis2._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_454__Fun(endPos, _gthis2));
			global::Evtero.Fsm.AbstractState this2 = _gthis2.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this3 = this2;
			global::haxe.lang.Function positionCounter2 = positionCounter1;
			global::System.Action[] action = new global::System.Action[1];
			// This is the same one-shot pattern as in the other animations. The array cell holds
			// the delegate so that Delegate() can remove exactly this handler from Entering after
			// running it once. Every call subscribes a new handler, so starting the animation
			// twice leaves two cleanups pending.
			action[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun(this3, new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_458__Fun_0(positionCounter2, _gthis2), action).Delegate) );
			this3.Entering += action[0];
			
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis3 = this._gthis;
			// The view animation starts after all filter listeners are in place. Moving this call
			// earlier could miss events.
			_gthis3.view.contentLeague_RocketCenterToCenter();
			global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim1 = this.jumpAnim;
			global::Evtero.Actions.Interval.AbstractIntervalAction this4 = jumpAnim1;
			global::Evtero.Actions.AbstractAction this5 = this4;
			global::haxe.lang.Closure listener1 = new global::haxe.lang.Closure(_gthis2.view, "contentLeague_DefaultState", 358158791);
			global::haxe.lang.Function listener2 = listener1;
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_465__Fun(this5, listener2, action1).Delegate) );
			// This is a one-shot hook on jumpAnim.Done. It calls the view's default-state method
			// once and then detaches itself.
			this5.Done += action1[0];
			
			return null;
		}
		
		
	}
	
	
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
			this7.Entered -= action2[0];
		}
		
		
	}
	
	
	public class TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun : global::haxe.lang.Function
	{
		public    global::Evtero.Fsm.AbstractState self;
		
		public   TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// This takes the listener from whichever slot it was passed in and runs it once on the
			// next Entered event of self.
			global::haxe.lang.Function listener2 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Fsm.AbstractState this1 = this.self;
			global::Evtero.Fsm.AbstractState this2 = this1;
			global::haxe.lang.Function listener21 = listener2;
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun_0(this2, listener21, action2).Delegate) );
			// This is a one-shot Entered subscription. The array cell lets the handler remove
			// itself after calling the listener.
			this2.Entered += action2[0];
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// This is the final teardown. It turns off the rocket glow and removes all filter listeners.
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
			// This turns off the rocket glow that the "cellPpopsOut" listener switched on, before
			// the event listeners are cleared.
			bool arg = false;
			_gthis.getCompetitorWithRocketsView(2).displayRocketGlow(arg);
			// This clears every listener on _contentLeagueEventFilter, including any
			// once-listeners that have not fired and the "counting" listener. Anything registered
			// on this filter by another animation that is still running is dropped as well.
			_gthis._contentLeagueEventFilter.removeAllEventListeners();
			return null;
		}
		
		
	}
	
	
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
			// This resets row 2 to startPos and the user's status once, before the counting steps
			// begin.
			_gthis.getCompetitorView(2).updateLeaguePosition(startPos, this1);
			return null;
		}
		
		
	}
	
	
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
			// This fires on every tick after the rounded position first falls below startPos, and
			// each time it passes startPos rather than the current value. If stepPos is below 0.5,
			// the first tick rounds back to startPos and skips it.
			if (val < startPos) {
				_gthis.showCurrentMessage(startPos);
			}
			
			_gthis.updateProgressMessage(val);
			return null;
		}
		
		
	}
	
	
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
			// This uses entries 0 and 1 to fill rows 1 and 3.
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[0]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[1]) );
			_gthis.getCompetitorView(1).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			return null;
		}
		
		
	}
	
	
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
			// This is a once-listener that runs the row 2 place animation to endPos.
			_gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(arg);
			return null;
		}
		
		
	}
	
	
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
			// This fills rows 2 and 3 from entries 1 and 2 before the counter listener and the
			// extra row are removed.
			global::lorvinor.models.CompetitorModel arg = ((global::lorvinor.models.CompetitorModel) (this.competitors[1]) );
			global::lorvinor.models.CompetitorModel arg1 = ((global::lorvinor.models.CompetitorModel) (this.competitors[2]) );
			_gthis.getCompetitorView(2).setData(arg);
			_gthis.getCompetitorView(3).setData(arg1);
			_gthis._contentLeagueEventFilter.removeEventListener("counting", positionCounter);
			// This removes the extra row at index 4 that the animation added at its start.
			_gthis.removeCompetitorPresenterFromIndex(4);
			return null;
		}
		
		
	}
	
	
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
	/// This sets up the rocket-to-first animation. The steps match the center-to-center setup, but
	/// the row swaps differ.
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
			// This inserts the below-player row at index 4. It pairs with
			// removeCompetitorPresenterFromIndex(4) in the Entering cleanup.
			_gthis.addCompetitorPresenterAtIndex(belowPlayer, 4);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis1 = this._gthis;
			global::lorvinor.models.CompetitorModel userData = this.userData;
			string status = userData.status;
			_gthis1.setGlowColor(status);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis2 = this._gthis;
			// This is a once-listener for "cellPpopsOut", spelled exactly as the event source
			// spells it. It turns on the rocket glow of row 2.
			_gthis2._contentLeagueEventFilter.addOnceEventListener("cellPpopsOut", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_496__Fun(_gthis2));
			global::lorvinor.models.CompetitorModel userData1 = this.userData;
			int startPos = this.startPos;
			int endPos = this.endPos;
			global::Array<object> competitors = this.competitors;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("changeColorUser", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_500__Fun(userData1, startPos, _gthis2));
			// This is a shared mutable counter, seeded with startPos, that every "counting"
			// callback updates.
			double[] curPos = new double[]{((double) (startPos) )};
			double this1 = this.stepPos;
			int startPos1 = this.startPos;
			double[] curPos1 = curPos;
			global::haxe.lang.Function positionCounter = new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_505__Fun(this1, startPos1, curPos1, _gthis2);
			// This stays subscribed for every "counting" event until the default-state cleanup
			// removes this exact instance.
			_gthis2._contentLeagueEventFilter.addEventListener("counting", positionCounter);
			global::haxe.lang.Function positionCounter1 = positionCounter;
			_gthis2._contentLeagueEventFilter.addOnceEventListener("change_users", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_518__Fun(competitors, _gthis2));
			_gthis2._contentLeagueEventFilter.addOnceEventListener("to_high_place", new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_523__Fun(endPos, _gthis2));
			global::Evtero.Fsm.AbstractState this2 = _gthis2.get_defaultViewState();
			global::Evtero.Fsm.AbstractState this3 = this2;
			global::haxe.lang.Function positionCounter2 = positionCounter1;
			global::Array<object> competitors1 = this.competitors;
			global::System.Action[] action = new global::System.Action[1];
			// This is a one-shot Entering handler that uses the self-referencing array cell. The
			// cleanup it wraps reads competitors[1] and competitors[2], so the list must hold at
			// least three entries by the time the default state is entered.
			action[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun(this3, new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_527__Fun_0(positionCounter2, competitors1, _gthis2), action).Delegate) );
			this3.Entering += action[0];
			
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis3 = this._gthis;
			// This starts the view animation only once all listeners and one-shot hooks are
			// attached.
			_gthis3.view.contentLeague_RocketCenterToFirst();
			global::Evtero.Actions.Interval.AbstractIntervalAction jumpAnim1 = this.jumpAnim;
			global::Evtero.Actions.Interval.AbstractIntervalAction this4 = jumpAnim1;
			global::Evtero.Actions.AbstractAction this5 = this4;
			global::haxe.lang.Closure listener1 = new global::haxe.lang.Closure(_gthis2.view, "contentLeague_DefaultState", 358158791);
			global::haxe.lang.Function listener2 = listener1;
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = ((global::System.Action) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_536__Fun(this5, listener2, action1).Delegate) );
			// This is a one-shot hook on jumpAnim.Done. It calls the view's default-state method
			// once and then detaches itself.
			this5.Done += action1[0];
			
			return null;
		}
		
		
	}
	
	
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
			listener2.__hx_invoke0_o();
			this7.Entered -= action2[0];
		}
		
		
	}
	
	
}
