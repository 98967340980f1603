/*
 * Function objects hold the values that a GameTableDefaultPlayerViewController action needs and do
 * its work when the action runs: bet changes, chips handed to a pot, win sequences, balance
 * decreases, state reset and the show-cards bubble. Each keeps the controller in _gthis and reads
 * or writes its _model when invoked, not when constructed, so values such as betAmount already
 * reflect earlier steps of the same sequence. Several of them are given to a LazyAction and return
 * a further action sequence when called. Two adapt a three-argument function into the System.Func
 * shape used for movement interpolation. The file ends with the dependency holder for opponent
 * seats, whose fields can be read and written by hash.
 */
using System;
using System.Linq;
using haxe.lang;
using System.Threading.Tasks;

using Action = System.Action;

namespace lorvinor.gametable.players {
	/// <summary>
	/// Last step of the sequence built by changeBetAction. It picks the bet container animation and
	/// the sound by comparing the new total bet with the bet still stored in the model, then stores
	/// the new total. It runs after the changeTotalChipsAction step of the same sequence, so
	/// totalChipsAmount already has the difference removed.
	/// </summary>
	public class GameTableDefaultPlayerViewController_changeBetAction_857__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_changeBetAction_857__Fun(double totalBet, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.totalBet = totalBet;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Every branch compares against the old betAmount, so the model value may only be
		/// overwritten at the end. Example with betAmount 20: totalBet 50 takes the raise branch,
		/// 10 takes the decrease branch and 0 takes the return branch. With betAmount 0, any
		/// totalBet, including 0, takes the first branch.
		/// </summary>
		public override object __hx_invoke0_o() {
			if (( this._gthis._model.betAmount == 0 )) {
				this._gthis.changeBetValue(this.totalBet);
				this._gthis.bet_show();
				this._gthis.playCallSound();
			}
			else if (( this.totalBet > this._gthis._model.betAmount )) {
				// In the raise branch the counter and the color are not changed here. A callback
				// that carries totalBet is passed to the addOnce member of _onBetDisappeared,
				// which setupListeners builds around the bet container's disappear state. Only
				// after that is the disappear event sent.
				global::haxe.lang.Runtime.callField(this._gthis._onBetDisappeared, "addOnce", 99598402, ((global::Array) (new global::Array<object>(new object[]{new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_changeBetAction_864__Fun(this.totalBet, this._gthis)})) ));
				this._gthis.bet_disappear();
				// The preceding step has already reduced the balance. If nothing is left, the
				// raise used every chip, so the all-in sound plays instead of the raise sound.
				if (( this._gthis._model.totalChipsAmount > 0 )) {
					this._gthis.playRaiseSound();
				}
				else {
					this._gthis.playAllInSound();
				}
			}
			else if (( this.totalBet > 0 )) {
				this._gthis.changeBetValue(this.totalBet);
				this._gthis.bet_decrease();
				this._gthis.playReturnBetSound();
			}
			else {
				// A bet of zero or less sends the chips back and leaves the counter text as it
				// was.
				this._gthis.bet_return();
				this._gthis.playReturnBetSound();
			}
			
			// This is written last so that every branch above saw the previous bet.
			this._gthis._model.betAmount = this.totalBet;
			return default(object);
		}
		
		
		public double totalBet;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// First step of the hand-off sequence: it puts the bet container into its hide state before
	/// the chips start moving.
	/// </summary>
	public class GameTableDefaultPlayerViewController_handoffChipsAnimation_895__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_handoffChipsAnimation_895__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.bet_hide();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Interpolation function shared by every chip hand-off. handoffChipsAnimation_892 creates it
	/// once, keeps it in __hx_current and reuses it on later calls.
	/// </summary>
	public class GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0 : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0() : base(3, 0) {
		}
		
		
		public static global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0 __hx_current;
		
		/// <summary>
		/// Each argument arrives as a numeric slot plus an object slot, and the numeric slot is
		/// used when the object slot is Runtime.undefined. Through
		/// handoffChipsAnimation_899__Fun.Delegate, the two vectors come in the object slots and
		/// the progress comes in the third numeric slot. So from, to and end are the start point,
		/// the target point and the progress passed to sinusoidalInterpolation.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float end = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			global::Evtero.Vector2D to = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float2) )) )) : (((global::Evtero.Vector2D) (__fn_dyn2) )) );
			global::Evtero.Vector2D from = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float1) )) )) : (((global::Evtero.Vector2D) (__fn_dyn1) )) );
			return global::lorvinor.utils.PFMathHelper.sinusoidalInterpolation(from, to, end);
		}
		
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Adapter that exposes a three-argument haxe Function as a method of the Func&lt;Vector2D,
	/// Vector2D, float, Vector2D&gt; shape that WithInterpolateFunction takes.
	/// </summary>
	public class GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun(global::haxe.lang.Function funcWrapper) : base(3, 0) {
			this.funcWrapper = funcWrapper;
		}
		
		
		/// <summary>
		/// Dynamic entry point. It unpacks the slots the same way as the shared interpolation
		/// function and forwards them through Delegate.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float param3 = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			global::Evtero.Vector2D param2 = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float2) )) )) : (((global::Evtero.Vector2D) (__fn_dyn2) )) );
			global::Evtero.Vector2D param1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float1) )) )) : (((global::Evtero.Vector2D) (__fn_dyn1) )) );
			return this.Delegate(param1, param2, param3);
		}
		
		
		/// <summary>
		/// The vectors go into object slots with 0.0 in their numeric slots. The float goes into
		/// the third numeric slot with undefined as its object slot, so the wrapped function reads
		/// each value from the slot that holds it.
		/// </summary>
		public  global::Evtero.Vector2D Delegate(global::Evtero.Vector2D param1, global::Evtero.Vector2D param2, float param3) {
			return ((global::Evtero.Vector2D) (this.funcWrapper.__hx_invoke3_o(((double) (0.0) ), ((object) (param1) ), ((double) (0.0) ), ((object) (param2) ), ((double) (param3) ), global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function funcWrapper;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Closing step of the hand-off. It clears the bet display and the model bet, then puts the
	/// chips node back where it was before it flew to the pot, so the next bet appears in its
	/// normal place.
	/// </summary>
	public class GameTableDefaultPlayerViewController_handoffChipsAnimation_902__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_handoffChipsAnimation_902__Fun(global::Evtero.Vector2D startPosition, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.startPosition = startPosition;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.bet_empty();
			this._gthis._model.betAmount = 0;
			((global::Evtero.Scene.V3.AbstractNode) (this._gthis._chips) ).TransformModel.Position = this.startPosition;
			return default(object);
		}
		
		
		public global::Evtero.Vector2D startPosition;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Builds the hand-off animation when the LazyAction from handoffChipsAnimation invokes it, so
	/// the bet amount and the chips position are read at that moment.
	/// </summary>
	public class GameTableDefaultPlayerViewController_handoffChipsAnimation_892__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_handoffChipsAnimation_892__Fun(global::Evtero.Scene.V3.AbstractNode winningPot, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.winningPot = winningPot;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			// With no bet in the model there are no chips to move, and an EmptyAction is returned.
			// Example: betAmount 0 after a bet was returned gives the empty action.
			if (( this._gthis._model.betAmount > 0 )) {
				// The position is saved before the move so the closing step can restore it.
				global::Evtero.Vector2D startPosition = ((global::Evtero.Scene.V3.AbstractNode) (this._gthis._chips) ).TransformModel.Position;
				global::Evtero.Actions.FuncAction preShowChips = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_895__Fun(this._gthis)) ), default(global::haxe.lang.Null<bool>));
				global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0 interpolation;
				// Creates the shared interpolation function the first time and reuses the cached
				// one afterwards.
				if (( global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0.__hx_current == null )) {
					interpolation = new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0();
					global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0.__hx_current = interpolation;
				}
				else {
					interpolation = global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun_0.__hx_current;
				}
				
				global::haxe.lang.Function funcWrapper = ((global::haxe.lang.Function) (interpolation) );
				// Moves the chips node toward the winning pot node along the sinusoidal curve,
				// over HANDOFF_ANIM_DURATION (400) milliseconds.
				global::Evtero.Actions.Interval.InterpolateIntervalAction<global::Evtero.Vector2D> moveChips = new global::evtero.ext.actions.MoveToObjectV3(((global::Evtero.Scene.V3.AbstractNode) (this._gthis._chips) ), this.winningPot).WithInterpolateFunction(((global::System.Func<global::Evtero.Vector2D, global::Evtero.Vector2D, float, global::Evtero.Vector2D>) (((global::System.Func<global::Evtero.Vector2D, global::Evtero.Vector2D, float, global::Evtero.Vector2D>) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_899__Fun(((global::haxe.lang.Function) (funcWrapper) )).Delegate) )) ));
				((global::Evtero.Actions.Interval.AbstractIntervalAction) (moveChips) ).DurationInMilliseconds = ((int) (global::lorvinor.gametable.players.GameTableDefaultPlayerViewController.HANDOFF_ANIM_DURATION) );
				global::Evtero.Actions.FuncAction postMoveChipsToAction = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_902__Fun(startPosition, this._gthis)) ), default(global::haxe.lang.Null<bool>));
				// The order is hide, fly, then reset. The reset comes last so the restored
				// position is not overwritten by the move.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{preShowChips, moveChips, postMoveChipsToAction}));
			}
			
			return new global::momo.ext.actions.EmptyAction();
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode winningPot;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// First step of the showdown win animation: plays the showdown win sound.
	/// </summary>
	public class GameTableDefaultPlayerViewController_winAnimation_920__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_winAnimation_920__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.playWinSound();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Runs after the win animations end and adds winAmount to the model total as it stands at that
	/// moment. Example: a total of 500 and winAmount 120 lead to forceUpdateTotalChips(620), which
	/// also refreshes the balance label.
	/// </summary>
	public class GameTableDefaultPlayerViewController_winAnimation_925__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_winAnimation_925__Fun(double winAmount, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.winAmount = winAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.forceUpdateTotalChips((this._gthis._model.totalChipsAmount + this.winAmount));
			return default(object);
		}
		
		
		public double winAmount;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Builds the showdown win sequence when its LazyAction starts. It sets the amount on the win
	/// chips view, then runs the sound, the WIN state animation and the win chips animation in
	/// parallel, and finally credits the balance.
	/// </summary>
	public class GameTableDefaultPlayerViewController_winAnimation_917__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_winAnimation_917__Fun(double winAmount, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.winAmount = winAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._winChips.setWinAmount(this.winAmount);
			global::Evtero.Actions.FuncAction preAnim = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_winAnimation_920__Fun(this._gthis)) ), default(global::haxe.lang.Null<bool>));
			global::Array<object> animations = new global::Array<object>(new object[]{preAnim, this._gthis.playerStateAnimation(global::lorvinor.gametable.players.PlayerViewState.WIN), this._gthis._winChips.winAnimation()});
			// Copies the dynamic array into the typed array that Parallel takes, keeping the three
			// entries in their order.
			global::Evtero.Actions.AbstractAction[] actions = new global::Evtero.Actions.AbstractAction[animations.length];
			int index = 0;
			int count = animations.length;
			while (( index < count )) {
				int current = index++;
				actions[current] = ((global::Evtero.Actions.AbstractAction) (animations[current]) );
			}
			
			global::Evtero.Actions.Parallel winAnim = new global::Evtero.Actions.Parallel(actions);
			global::Evtero.Actions.FuncAction postAnim = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_winAnimation_925__Fun(this.winAmount, this._gthis)) ), default(global::haxe.lang.Null<bool>));
			// The balance is credited only after all parallel parts have finished.
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{winAnim, postAnim}));
		}
		
		
		public double winAmount;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// First step of the simple win animation: plays the simple win sound.
	/// </summary>
	public class GameTableDefaultPlayerViewController_simpleWinAnimation_938__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_simpleWinAnimation_938__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.playSimpleWinSound();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// The same crediting step as the showdown win: it adds winAmount to the total read when the
	/// step runs.
	/// </summary>
	public class GameTableDefaultPlayerViewController_simpleWinAnimation_943__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_simpleWinAnimation_943__Fun(double winAmount, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.winAmount = winAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.forceUpdateTotalChips((this._gthis._model.totalChipsAmount + this.winAmount));
			return default(object);
		}
		
		
		public double winAmount;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Same structure as the showdown win sequence, but it uses the WIN_SMALL state and the simple
	/// win sound.
	/// </summary>
	public class GameTableDefaultPlayerViewController_simpleWinAnimation_935__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_simpleWinAnimation_935__Fun(double winAmount, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.winAmount = winAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._winChips.setWinAmount(this.winAmount);
			global::Evtero.Actions.FuncAction preAnim = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_simpleWinAnimation_938__Fun(this._gthis)) ), default(global::haxe.lang.Null<bool>));
			global::Array<object> animations = new global::Array<object>(new object[]{preAnim, this._gthis.playerStateAnimation(global::lorvinor.gametable.players.PlayerViewState.WIN_SMALL), this._gthis._winChips.winAnimation()});
			global::Evtero.Actions.AbstractAction[] actions = new global::Evtero.Actions.AbstractAction[animations.length];
			int index = 0;
			int count = animations.length;
			while (( index < count )) {
				int current = index++;
				actions[current] = ((global::Evtero.Actions.AbstractAction) (animations[current]) );
			}
			
			global::Evtero.Actions.Parallel winAnim = new global::Evtero.Actions.Parallel(actions);
			global::Evtero.Actions.FuncAction postAnim = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_simpleWinAnimation_943__Fun(this.winAmount, this._gthis)) ), default(global::haxe.lang.Null<bool>));
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{winAnim, postAnim}));
		}
		
		
		public double winAmount;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Subtracts decreaseBy from the model total and sends the balance label to its hide state.
	/// Entering that state calls onBalanceLabelHidden, which writes the already reduced total and
	/// shows the label again. A negative decreaseBy, as when a bet is lowered, raises the total.
	/// Example: a total of 1000 and decreaseBy 50 leave 950 on the label.
	/// </summary>
	public class GameTableDefaultPlayerViewController_changeTotalChipsAction_953__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_changeTotalChipsAction_953__Fun(double decreaseBy, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.decreaseBy = decreaseBy;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._model.totalChipsAmount -= this.decreaseBy;
			this._gthis.balance_hide();
			return default(object);
		}
		
		
		public double decreaseBy;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Last step of resetStateAnimation: it logs, then clears the cards, action label, bet and
	/// model through resetState.
	/// </summary>
	public class GameTableDefaultPlayerViewController_resetStateAnimation_964__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_resetStateAnimation_964__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.log.PFLog.d("PLAYER: RESET STATE", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"resetStateAnimation", "lorvinor.gametable.players.GameTableDefaultPlayerViewController", "GameTableDefaultPlayerViewController.hx"}, new int[]{1981972957}, new double[]{965}));
			this._gthis.resetState();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Builds the reset sequence when its LazyAction starts. The transition out of the current
	/// _playerState, such as win_to_regular, plays first, and the state is reset after it.
	/// </summary>
	public class GameTableDefaultPlayerViewController_resetStateAnimation_962__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_resetStateAnimation_962__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			global::Evtero.Actions.AbstractAction preAnimation = this._gthis.playerTransitionAnimation(this._gthis._playerState);
			global::Evtero.Actions.FuncAction postAnimation = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_resetStateAnimation_964__Fun(this._gthis)) ), default(global::haxe.lang.Null<bool>));
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{preAnimation, postAnimation}));
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// First step of the timed sequence that showCardsMessage queues: it shows the bubble with the
	/// stored cards and hand name.
	/// </summary>
	public class GameTableDefaultPlayerViewController_showCardsMessage_1067__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_showCardsMessage_1067__Fun(string handName, global::Array<int> cards, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.handName = handName;
			this.cards = cards;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.displayShowCardsBubble(this.cards, this.handName);
			return default(object);
		}
		
		
		public string handName;
		
		public global::Array<int> cards;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}


namespace lorvinor.gametable.players {
	/// <summary>
	/// Holds the six services an opponent seat needs, including the default player dependencies. It
	/// also exposes them to dynamic field access by name hash.
	/// </summary>
	public class GameTableOpponentViewDependencies : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		
		/// <summary>
		/// This constructor leaves every field null.
		/// </summary>
		public GameTableOpponentViewDependencies(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Assigns all six dependencies through the static constructor body.
		/// </summary>
		public GameTableOpponentViewDependencies(global::lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies defaultPlayerViewDependencies, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider, global::lorvinor.socialcenter.SocialCenterFeatureStateModel socialCenterFeatureStateModel, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.data.providers.ABTestProvider abTestProvider) {
			global::lorvinor.gametable.players.GameTableOpponentViewDependencies.__hx_ctor_pf_gametable_players_GameTableOpponentViewDependencies(this, defaultPlayerViewDependencies, socialDataProvider, socialCenterFeatureStateModel, webImageLoader, analyticsTracker, abTestProvider);
		}
		
		
		public static void __hx_ctor_pf_gametable_players_GameTableOpponentViewDependencies(global::lorvinor.gametable.players.GameTableOpponentViewDependencies __hx_this, global::lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies defaultPlayerViewDependencies, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider, global::lorvinor.socialcenter.SocialCenterFeatureStateModel socialCenterFeatureStateModel, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.data.providers.ABTestProvider abTestProvider) {
			unchecked {
				__hx_this.defaultPlayerViewDependencies = defaultPlayerViewDependencies;
				__hx_this.socialDataProvider = socialDataProvider;
				__hx_this.socialCenterFeatureStateModel = socialCenterFeatureStateModel;
				__hx_this.webImageLoader = webImageLoader;
				__hx_this.analyticsTracker = analyticsTracker;
				__hx_this.abTestProvider = abTestProvider;
			}
		}
		
		
		/// <summary>
		/// Matches the numeric hash of a field name. A known hash casts the value, stores it and
		/// returns it; any other hash goes to the base class. A non-null value of the wrong type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1437599268:
					{
						this.abTestProvider = ((global::lorvinor.data.providers.ABTestProvider) (value) );
						return value;
					}
					
					
					case 527253010:
					{
						this.analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
						return value;
					}
					
					
					case 866985370:
					{
						this.webImageLoader = ((global::sydenor.common.network.WebImageLoader) (value) );
						return value;
					}
					
					
					case 195865196:
					{
						this.socialCenterFeatureStateModel = ((global::lorvinor.socialcenter.SocialCenterFeatureStateModel) (value) );
						return value;
					}
					
					
					case 898948296:
					{
						this.socialDataProvider = ((global::lorvinor.socialcenter.SocialDataProvider) (value) );
						return value;
					}
					
					
					case 140580112:
					{
						this.defaultPlayerViewDependencies = ((global::lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Read counterpart of __hx_setField, using the same hashes. Unknown hashes fall through to
		/// the base lookup.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1437599268:
					{
						return this.abTestProvider;
					}
					
					
					case 527253010:
					{
						return this.analyticsTracker;
					}
					
					
					case 866985370:
					{
						return this.webImageLoader;
					}
					
					
					case 195865196:
					{
						return this.socialCenterFeatureStateModel;
					}
					
					
					case 898948296:
					{
						return this.socialDataProvider;
					}
					
					
					case 140580112:
					{
						return this.defaultPlayerViewDependencies;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds this class's six field names ahead of the names the base class adds.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("abTestProvider");
				baseArr.push("analyticsTracker");
				baseArr.push("webImageLoader");
				baseArr.push("socialCenterFeatureStateModel");
				baseArr.push("socialDataProvider");
				baseArr.push("defaultPlayerViewDependencies");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies defaultPlayerViewDependencies;
		
		public global::lorvinor.socialcenter.SocialDataProvider socialDataProvider;
		
		public global::lorvinor.socialcenter.SocialCenterFeatureStateModel socialCenterFeatureStateModel;
		
		public global::sydenor.common.network.WebImageLoader webImageLoader;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker;
		
		public global::lorvinor.data.providers.ABTestProvider abTestProvider;
		
	}
}
