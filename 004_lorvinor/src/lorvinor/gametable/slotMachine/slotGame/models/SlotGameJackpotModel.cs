/*
 * Keeps a jackpot display value equal to contribution plus current bet times multiplier. It
 * recalculates the value in three cases: once at construction, whenever the injected bet model
 * raises currentBetChanged, and when a spin delivers progressive states. Each recalculation stores
 * jackpotValue and emits jackpotValueUpdated with a JackpotChangeCause, so listeners can tell
 * bet-driven changes from normal ones. The constructor subscribes betChanged to the bet model's
 * signal and Dispose removes it, so an instance keeps reacting to bet changes until it is
 * disposed. The remaining members give the haxe runtime reflective access to fields and methods
 * through precomputed hashes.
 */
using System;
using momo.cs.errors;
using momo.signals;
using lorvinor.gametable.slotMachine.communication;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameJackpotModel : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::lorvinor.gametable.slotMachine.slotGame.models.ISpinResultJackpotListener, global::haxe.lang.IHxObject
	{
		
		
		/// <summary>
		/// Only the last element of the array is used. For an empty array, or one whose last
		/// element is null, the method changes nothing and emits nothing.
		/// </summary>
		public virtual  void progressiveStateUpdated(global::Array<object> progressive)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState state = default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState);
			{
				// Each pass through the dynamic iterator overwrites state, so after the loop it
				// holds the final element or stays at its default null.
				object data = progressive.iterator();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(data, "hasNext", (((int) (407283053) )), null))) {
					global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState next = ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) (global::haxe.lang.Runtime.callField(data, "next", (((int) (1224901875) )), null)) );
					state = next;
				}
				
			}
			
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState prog = state;
			if ((prog != null)) {
				// When checkpoints are present the pool is left out. For example, with
				// coinsPrizePool 500, bet 2 and multiplier 10 the jackpot is 520, but with
				// checkpoints set it is 0 + 2 × 10 = 20.
				if ((prog.checkpoints != null)) {
					this._contribution = 0;
				}
				else {
					this._contribution = prog.coinsPrizePool;
				}
				
				// If the state carries no bet multiplier, the nullable has no value and the
				// previous _multiplier is kept.
				global::haxe.lang.Null<double> multiplier = prog.getBetMultiplierPrize();
				double _multiplier = ((multiplier).hasValue ? (((double) ((multiplier).value) )) : ((double) (this._multiplier) ));
				this._multiplier = ((double) (_multiplier) );
				this.updateJackpotValue(global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause.Normal);
			}
			
		}
		
		
		/// <summary>
		/// The closure passed here is a new instance. Removal works only if the signal matches
		/// closures by target and method name, as added in the constructor, rather than by
		/// reference.
		/// </summary>
		public virtual  void Dispose()
		{
			{
				momo.signals.SignalBase0 _g = ((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._currentBet, "currentBetChanged", (((int) (837771580) )), true)) );
				_g.@remove(new global::haxe.lang.Closure(this, "betChanged", (((int) (1522130851) ))));
			}
			
		}
		
		
		/// <summary>
		/// Uses the same last-element rule as progressiveStateUpdated, but always takes
		/// coinsPrizePool whether or not checkpoints are present, and reports BetChanged. When it
		/// runs from the constructor, _multiplier still holds its default 0, so a state without a
		/// multiplier yields the contribution alone.
		/// </summary>
		public virtual  void setInitialValues(global::Array<object> progressive)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState state = default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState);
			{
				object data = progressive.iterator();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(data, "hasNext", (((int) (407283053) )), null))) {
					global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState next = ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) (global::haxe.lang.Runtime.callField(data, "next", (((int) (1224901875) )), null)) );
					state = next;
				}
				
			}
			
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState prog = state;
			if ((prog != null)) {
				this._contribution = prog.coinsPrizePool;
				global::haxe.lang.Null<double> multiplier = prog.getBetMultiplierPrize();
				double _multiplier = ((multiplier).hasValue ? (((double) ((multiplier).value) )) : ((double) (this._multiplier) ));
				this._multiplier = ((double) (_multiplier) );
				this.updateJackpotValue(global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause.BetChanged);
			}
			
		}
		
		
		/// <summary>
		/// Stores the value and emits jackpotValueUpdated even when the value is unchanged, then
		/// returns the value so the reflective invoke path can hand it back.
		/// </summary>
		public virtual  double setJackpotValue(double value, global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause cause)
		{
			this.jackpotValue = value;
			this.jackpotValueUpdated.emit(((object) (cause) ));
			return value;
		}
		
		
		/// <summary>
		/// Handler subscribed to the bet model's currentBetChanged signal. It recalculates the
		/// value with the current bet.
		/// </summary>
		public virtual  void betChanged()
		{
			this.updateJackpotValue(global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause.BetChanged);
		}
		
		
		/// <summary>
		/// The bet is read from the bet model at the moment of the call, so the result always
		/// reflects the latest bet together with the stored contribution and multiplier.
		/// </summary>
		public virtual  void updateJackpotValue(global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause cause)
		{
			this.setJackpotValue(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel.calculateJackpot(this._contribution, this._currentBet.get_currentBet().value, this._multiplier), cause);
		}
		
		
		/// <summary>
		/// Example: contribution 100, bet 5, multiplier 20 gives 100 + 5 × 20 = 200.
		/// </summary>
		public static double calculateJackpot(double contribution, double bet, double multplier)
		{
			return (contribution + (bet * multplier));
		}
		
		/// <summary>
		/// This constructor skips all initialisation: the signal and the bet model stay null and
		/// the doubles stay 0.
		/// </summary>
		public SlotGameJackpotModel(global::haxe.lang.EmptyObject empty)
		{
		}
		public SlotGameJackpotModel(global::Array<object> initialState, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameCurrentBetModel currentBet)
		{
			unchecked
			{
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameJackpotModel(this, initialState, currentBet);
			}
		}
		
		/// <summary>
		/// The order matters. The signal must exist before setInitialValues, which emits through
		/// it, and _currentBet must be stored before its currentBetChanged field is read for the
		/// subscription.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameJackpotModel(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel __hx_this, global::Array<object> initialState, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameCurrentBetModel currentBet)
		{
			__hx_this.jackpotValueUpdated = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._currentBet = currentBet;
			{
				momo.signals.SignalBase0 _g = ((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(__hx_this._currentBet, "currentBetChanged", (((int) (837771580) )), true)) );
				_g.@add(new global::haxe.lang.Closure(__hx_this, "betChanged", (((int) (1522130851) ))));
			}
			
			__hx_this.setInitialValues(initialState);
		}
		
		
		/// <summary>
		/// Source of the current bet. Each recalculation reads it, and its signal drives
		/// betChanged.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameCurrentBetModel _currentBet;
		/// <summary>
		/// Bet multiplier from the latest progressive state. It is kept across updates that carry
		/// none.
		/// </summary>
		public double _multiplier;
		/// <summary>
		/// Fixed pool part of the jackpot. It is set to 0 by normal updates whose state has
		/// checkpoints.
		/// </summary>
		public double _contribution;
		public double jackpotValue;
		public momo.signals.SignalBase1<object> jackpotValueUpdated;
		
		/// <summary>
		/// Numeric fast path for the three double fields. Any other hash is passed to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1231649723:
				{
					this.jackpotValue = ((double) (value) );
					return value;
				}
				
				
				case 1172709103:
				{
					this._contribution = ((double) (value) );
					return value;
				}
				
				
				case 1403172000:
				{
					this._multiplier = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 361114560:
				{
					this.jackpotValueUpdated = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1231649723:
				{
					this.jackpotValue = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1172709103:
				{
					this._contribution = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1403172000:
				{
					this._multiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 430917559:
				{
					this._currentBet = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameCurrentBetModel) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a new closure bound to this instance. Field hashes return the
		/// current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1098299236:
				{
					return new global::haxe.lang.Closure(this, "updateJackpotValue", 1098299236);
				}
				
				
				case 1522130851:
				{
					return new global::haxe.lang.Closure(this, "betChanged", 1522130851);
				}
				
				
				case 1746882173:
				{
					return new global::haxe.lang.Closure(this, "setJackpotValue", 1746882173);
				}
				
				
				case 1510627972:
				{
					return new global::haxe.lang.Closure(this, "setInitialValues", 1510627972);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 198524693:
				{
					return new global::haxe.lang.Closure(this, "progressiveStateUpdated", 198524693);
				}
				
				
				case 361114560:
				{
					return this.jackpotValueUpdated;
				}
				
				
				case 1231649723:
				{
					return this.jackpotValue;
				}
				
				
				case 1172709103:
				{
					return this._contribution;
				}
				
				
				case 1403172000:
				{
					return this._multiplier;
				}
				
				
				case 430917559:
				{
					return this._currentBet;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Unboxed read of the double fields only. The signal and the bet model are reached through
		/// __hx_getField.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1231649723:
				{
					return this.jackpotValue;
				}
				
				
				case 1172709103:
				{
					return this._contribution;
				}
				
				
				case 1403172000:
				{
					return this._multiplier;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Void methods break out of the switch and return null below. Only setJackpotValue returns
		/// a value.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1098299236:
				{
					this.updateJackpotValue(((global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause) (dynargs[0]) ));
					break;
				}
				
				
				case 1522130851:
				{
					this.betChanged();
					break;
				}
				
				
				case 1746882173:
				{
					return this.setJackpotValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause) (dynargs[1]) ));
				}
				
				
				case 1510627972:
				{
					this.setInitialValues(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 198524693:
				{
					this.progressiveStateUpdated(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the data fields only; methods are not included.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("jackpotValueUpdated");
			baseArr.push("jackpotValue");
			baseArr.push("_contribution");
			baseArr.push("_multiplier");
			baseArr.push("_currentBet");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
	
}
