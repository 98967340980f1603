/*
 * Tracks the player's balance and winnings. Bets subtract from the balance; wins add to both the
 * balance and a running total win; collecting clears that total. The running total is stored in
 * the injected total win model, accessed reflectively, so the model shares it with other holders
 * of that object. Changes are announced through three parameterless signals:
 * currentBalanceChanged, winAmountChanged and slotBalanceCollected. The balance and win signals
 * fire only when a value actually changes. Arguments are checked first, and invalid ones throw
 * wrapped argument exceptions before any state changes.
 */
using System;
using momo.cs.errors;
using momo.signals;
using lorvinor.gametable.slotMachine.models;
using xlog;
using XLOG = global::xlog;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameUserBalanceModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel, global::haxe.lang.IHxObject
	{
		
		
		/// <summary>
		/// Set to true by onUserWin when the totals change, and to false when a win reports nothing
		/// won. resetUserWin and collectTotalWin leave it as it is.
		/// </summary>
		public virtual  bool isHaveWinInLastRound()
		{
			return this._isHaveWinInLastRound;
		}
		
		
		/// <summary>
		/// Negative values throw. A value equal to the current balance, for example 100 replacing
		/// 100, emits nothing.
		/// </summary>
		public virtual  void setBalance(double newValue)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel._log.info_2(default(global::haxe.lang.Null<int>), ( "setBalance" + " with " ) + (  (( "newValue" + " = " ) + global::haxe.lang.Runtime.toString(newValue) ) ), null, ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setBalance", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel", "SlotGameUserBalanceModel.hx"}, new int[]{1981972957}, new double[]{50.0})) ));
			if ((newValue < ((double) (0) ))) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("newValue" + " must be >= 0", null, ((global::momo.cs.errors.CsException) (((global::momo.cs.errors.CsException) (null) )) )));
			}
			
			if ((newValue != this.currentBalance)) {
				this.currentBalance = newValue;
				this.currentBalanceChanged.emit();
			}
			
		}
		
		
		/// <summary>
		/// Checks run in order: null, then negative, then above balance. A bet equal to the balance
		/// is allowed and leaves 0. Example: balance 50, bet 20 gives 30 and one emit, while a bet
		/// of 0 changes nothing and emits nothing.
		/// </summary>
		public virtual  void onMakeBet(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel._log.info_2(default(global::haxe.lang.Null<int>), ( "onMakeBet" + " with " ) + (  (( "bet" + " = " ) + global::Std.@string(bet) ) ), null, ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMakeBet", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel", "SlotGameUserBalanceModel.hx"}, new int[]{1981972957}, new double[]{60.0})) ));
			if ((bet == null)) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentNullException("bet" + " must be not null", null, ((global::momo.cs.errors.CsException) (((global::momo.cs.errors.CsException) (null) )) )));
			}
			
			if ((bet.value < 0)) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException(((( "bet" + " value (" ) + ((( global::haxe.lang.Runtime.toString(bet.value) )) )) + ") is lower than zero"), null, ((global::momo.cs.errors.CsException) (((global::momo.cs.errors.CsException) (null) )) )));
			}
			
			if ((bet.value > this.currentBalance)) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException(((( ((( global::haxe.lang.Runtime.concat(("bet" + " value ("), global::haxe.lang.Runtime.toString(bet.value) )) + ") is greater than current balance ") )) + global::haxe.lang.Runtime.toString(this.currentBalance) )), null, ((global::momo.cs.errors.CsException) (((global::momo.cs.errors.CsException) (null) )) )));
			}
			
			double this1 = this.currentBalance;
			double newCurrentBalance = (this1 - bet.value);
			if ((newCurrentBalance != this.currentBalance)) {
				this.currentBalance = newCurrentBalance;
				this.currentBalanceChanged.emit();
			}
			
		}
		
		
		/// <summary>
		/// Reads the total from the total win model, not from the local totalWin field.
		/// </summary>
		public virtual  double get_totalWin()
		{
			return ((double) (global::haxe.lang.Runtime.getField_f(this._totalWinModel, "totalWin", (((int) (1972616888) )), true)) );
		}
		
		
		/// <summary>
		/// Writes through to the total win model, so any other holder of that model sees the new
		/// total.
		/// </summary>
		public virtual  void setTotalWinValue(double value)
		{
			global::haxe.lang.Runtime.setField_f(this._totalWinModel, "totalWin", (((int) (1972616888) )), ((double) (value) ));
		}
		
		
		/// <summary>
		/// A zero total returns early without emitting. The signal fires before the total is
		/// cleared, so listeners can still read the amount being collected, which previousTotalWin
		/// keeps afterwards. The balance is not touched, because onUserWin already credited it.
		/// </summary>
		public virtual  void collectTotalWin()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel._log.info_2(default(global::haxe.lang.Null<int>), "collectTotalWin", null, ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"collectTotalWin", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel", "SlotGameUserBalanceModel.hx"}, new int[]{1981972957}, new double[]{81.0})) ));
			if ((this.get_totalWin() == 0)) {
				return;
			}
			
			this.slotBalanceCollected.emit();
			this.previousTotalWin = this.get_totalWin();
			this.setTotalWinValue(0);
		}
		
		
		public virtual  void onUserWin(global::lorvinor.gametable.slotMachine.slotGame.models.ISlotWin win)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel._log.info_2(default(global::haxe.lang.Null<int>), ( "onUserWin" + " with " ) + (  (( "win" + " = " ) + global::haxe.lang.Runtime.toString(win.get_totalWinAmount()) ) ), null, ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onUserWin", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel", "SlotGameUserBalanceModel.hx"}, new int[]{1981972957}, new double[]{91.0})) ));
			if ((win == null)) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentException("win" + " should not be null", null, ((global::momo.cs.errors.CsException) (((global::momo.cs.errors.CsException) (null) )) )));
			}
			
			// A round with no win only clears the flag. Totals, balance and signals stay
			// unchanged.
			if ((!(win.get_didUserWinSomething()))) {
				this._isHaveWinInLastRound = false;
				return;
			}
			
			// The old values are saved so the check below can tell whether anything changed.
			// Example: total 30, win 20 leaves previousTotalWin 30, total 50 and lastWin 20, so
			// winAmountChanged fires.
			double previousLastWin = this.lastWin;
			this.previousTotalWin = this.get_totalWin();
			this.lastWin = win.get_totalWinAmount();
			this.isLastWinJackpot = win.get_didUserWinJackpot();
			this.setTotalWinValue((this.get_totalWin() + win.get_totalWinAmount()));
			// If a winning round reports an amount equal to the last one and adds nothing to the
			// total, no signal fires and the flag keeps its earlier value.
			if (((this.previousTotalWin != this.get_totalWin()) || (previousLastWin != this.lastWin))) {
				this._isHaveWinInLastRound = true;
				this.winAmountChanged.emit();
			}
			
			// The balance is credited as well as the total. Continuing the example, a balance of
			// 100 becomes 120.
			double newCurrentBalance = (this.currentBalance + win.get_totalWinAmount());
			if ((newCurrentBalance != this.currentBalance)) {
				this.currentBalance = newCurrentBalance;
				this.currentBalanceChanged.emit();
			}
			
		}
		
		
		/// <summary>
		/// Clears lastWin and the total but leaves balance and previousTotalWin alone. It emits
		/// only if either cleared value was nonzero.
		/// </summary>
		public virtual  void resetUserWin()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel._log.info_2(default(global::haxe.lang.Null<int>), ( ( (( "resetUserWin" + " previous value = " ) + global::haxe.lang.Runtime.toString(this.get_totalWin()) ) ) + ", new value = 0" ), null, ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"resetUserWin", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel", "SlotGameUserBalanceModel.hx"}, new int[]{1981972957}, new double[]{118.0})) ));
			double previousLastWin = this.lastWin;
			double previousTotalWin = this.get_totalWin();
			this.lastWin = 0;
			this.setTotalWinValue(0);
			if ((previousTotalWin != this.get_totalWin() || previousLastWin != this.lastWin)) {
				this.winAmountChanged.emit();
			}
			
		}
		
		public SlotGameUserBalanceModel(global::haxe.lang.EmptyObject empty)
		{
		}
		public SlotGameUserBalanceModel(IGameTableModel gameTableModel, global::lorvinor.gametable.slotMachine.models.ITotalWinModel totalWinModel, double initialBalance)
		{
			unchecked
			{
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameUserBalanceModel(this, gameTableModel, totalWinModel, initialBalance);
			}
		}
		
		 /// <summary>
		 /// One logger is shared by all instances and created before first use.
		 /// </summary>
		 static SlotGameUserBalanceModel()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel._log = global::xlog.LogManager.get_instance().getLogger("SlotGameUserBalanceModel", null);
		}
		
		/// <summary>
		/// The signals and models are assigned before the balance check, so a negative
		/// initialBalance throws after _totalWinModel is stored but before the shared total is
		/// reset. On success, the shared total win model is set to 0.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameUserBalanceModel(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel __hx_this, IGameTableModel gameTableModel, global::lorvinor.gametable.slotMachine.models.ITotalWinModel totalWinModel, double initialBalance)
		{
			__hx_this._isHaveWinInLastRound = false;
			__hx_this.winAmountChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.slotBalanceCollected = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.currentBalanceChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._gameTableModel = gameTableModel;
			__hx_this._totalWinModel = totalWinModel;
			if ((initialBalance < 0)) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("initialBalance" + " must be >= 0", null, ((global::momo.cs.errors.CsException) (((global::momo.cs.errors.CsException) (null) )) )));
			}
			
			__hx_this.currentBalance = initialBalance;
			__hx_this.previousTotalWin = 0;
			__hx_this.setTotalWinValue(0);
			__hx_this.lastWin = 0;
		}
		
		
		/// <summary>
		/// Emitted by setBalance, onMakeBet and onUserWin whenever the balance value changes.
		/// </summary>
		public global::momo.signals.SignalBase0 currentBalanceChanged;
		/// <summary>
		/// Emitted by collectTotalWin before the total is cleared.
		/// </summary>
		public global::momo.signals.SignalBase0 slotBalanceCollected;
		public double currentBalance;
		/// <summary>
		/// Amount of the most recent winning round. Cleared only by resetUserWin.
		/// </summary>
		public double lastWin;
		public bool isLastWinJackpot;
		/// <summary>
		/// Local field reached only by reflective access without property handling. The methods use
		/// the total win model instead.
		/// </summary>
		public double totalWin;
		/// <summary>
		/// Total before the latest win, or the amount last collected.
		/// </summary>
		public double previousTotalWin;
		public global::momo.signals.SignalBase0 winAmountChanged;
		public IGameTableModel _gameTableModel;
		public static global::xlog.Logger _log;
		public global::lorvinor.gametable.slotMachine.models.ITotalWinModel _totalWinModel;
		public bool _isHaveWinInLastRound;
		
		/// <summary>
		/// Numeric fast path for the four double fields. A set on totalWin writes the local field,
		/// not the total win model.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1039123983:
				{
					this.previousTotalWin = ((double) (value) );
					return value;
				}
				
				
				case 1972616888:
				{
					this.totalWin = ((double) (value) );
					return value;
				}
				
				
				case 1471147878:
				{
					this.lastWin = ((double) (value) );
					return value;
				}
				
				
				case 824316387:
				{
					this.currentBalance = ((double) (value) );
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
				case 1428646824:
				{
					this._isHaveWinInLastRound = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 865954322:
				{
					this._totalWinModel = ((global::lorvinor.gametable.slotMachine.models.ITotalWinModel) (value) );
					return value;
				}
				
				
				case 1495616492:
				{
					this._gameTableModel = ((IGameTableModel) (value) );
					return value;
				}
				
				
				case 2023815232:
				{
					this.winAmountChanged = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1039123983:
				{
					this.previousTotalWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1972616888:
				{
					this.totalWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1317114522:
				{
					this.isLastWinJackpot = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1471147878:
				{
					this.lastWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 824316387:
				{
					this.currentBalance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1709773291:
				{
					this.slotBalanceCollected = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1116412241:
				{
					this.currentBalanceChanged = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// For totalWin, handleProperties chooses between the total win model through get_totalWin
		/// and the local field. Method hashes return closures bound to this instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1632457858:
				{
					return new global::haxe.lang.Closure(this, "resetUserWin", 1632457858);
				}
				
				
				case 1192871730:
				{
					return new global::haxe.lang.Closure(this, "onUserWin", 1192871730);
				}
				
				
				case 1235409538:
				{
					return new global::haxe.lang.Closure(this, "collectTotalWin", 1235409538);
				}
				
				
				case 1527671959:
				{
					return new global::haxe.lang.Closure(this, "setTotalWinValue", 1527671959);
				}
				
				
				case 716010177:
				{
					return new global::haxe.lang.Closure(this, "get_totalWin", 716010177);
				}
				
				
				case 868308132:
				{
					return new global::haxe.lang.Closure(this, "onMakeBet", 868308132);
				}
				
				
				case 1986838938:
				{
					return new global::haxe.lang.Closure(this, "setBalance", 1986838938);
				}
				
				
				case 1720476105:
				{
					return new global::haxe.lang.Closure(this, "isHaveWinInLastRound", 1720476105);
				}
				
				
				case 1428646824:
				{
					return this._isHaveWinInLastRound;
				}
				
				
				case 865954322:
				{
					return this._totalWinModel;
				}
				
				
				case 1495616492:
				{
					return this._gameTableModel;
				}
				
				
				case 2023815232:
				{
					return this.winAmountChanged;
				}
				
				
				case 1039123983:
				{
					return this.previousTotalWin;
				}
				
				
				case 1972616888:
				{
					if (handleProperties) {
						return this.get_totalWin();
					}
					
					return this.totalWin;
				}
				
				
				case 1317114522:
				{
					return this.isLastWinJackpot;
				}
				
				
				case 1471147878:
				{
					return this.lastWin;
				}
				
				
				case 824316387:
				{
					return this.currentBalance;
				}
				
				
				case 1709773291:
				{
					return this.slotBalanceCollected;
				}
				
				
				case 1116412241:
				{
					return this.currentBalanceChanged;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Same totalWin property rule as the boxed getter, limited to the double fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1039123983:
				{
					return this.previousTotalWin;
				}
				
				
				case 1972616888:
				{
					if (handleProperties) {
						return this.get_totalWin();
					}
					
					return this.totalWin;
				}
				
				
				case 1471147878:
				{
					return this.lastWin;
				}
				
				
				case 824316387:
				{
					return this.currentBalance;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods without a result break out of the switch and return null below. get_totalWin and
		/// isHaveWinInLastRound return their values.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1632457858:
				{
					this.resetUserWin();
					break;
				}
				
				
				case 1192871730:
				{
					this.onUserWin(((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotWin) (dynargs[0]) ));
					break;
				}
				
				
				case 1235409538:
				{
					this.collectTotalWin();
					break;
				}
				
				
				case 1527671959:
				{
					this.setTotalWinValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 716010177:
				{
					return this.get_totalWin();
				}
				
				
				case 868308132:
				{
					this.onMakeBet(((global::lorvinor.gametable.slotMachine.models.SlotGameBet) (dynargs[0]) ));
					break;
				}
				
				
				case 1986838938:
				{
					this.setBalance(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1720476105:
				{
					return this.isHaveWinInLastRound();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the data fields, including the static-free instance fields, before those of the
		/// base class.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_isHaveWinInLastRound");
			baseArr.push("_totalWinModel");
			baseArr.push("_gameTableModel");
			baseArr.push("winAmountChanged");
			baseArr.push("previousTotalWin");
			baseArr.push("totalWin");
			baseArr.push("isLastWinJackpot");
			baseArr.push("lastWin");
			baseArr.push("currentBalance");
			baseArr.push("slotBalanceCollected");
			baseArr.push("currentBalanceChanged");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
	
}
