/*
 * Tracks a slot win split into inWinBalance, outWinBalance and totalBetAmout, plus a running
 * totalWin, and drives the collect step through signals. setBalanceUpdateData stores the three
 * parts, which stay 0 until then. getCollectMode, getCollectedWinValue and
 * getSourceValueForCollectToGeneralBalance derive their results from those parts. collectTotalWin
 * reports inWinBalance to the win listener, marks the animation as running, asks the container
 * model to collect when it is closed, emits onTotalWinAnimationStart with the mode and lowers
 * totalWin. The two animation callbacks notify the listener or emit a signal depending on which
 * parts are non-zero.
 */
using System;
using Autofac;
using haxe.lang;
using hxautofac;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using hxasync.utils;
using momo.cs;
using momo.signals;
using lorvinor.data.providers;
using lorvinor.gametable.slotMachine;
using lorvinor.gametable.slotMachine.communication;
using lorvinor.gametable.slotMachine.models;
using britevex.shared.common.model;


namespace lorvinor.gametable.slotMachine.models{
	public class TotalWinModel : global::haxe.lang.HxObject, global::lorvinor.gametable.slotMachine.models.ITotalWinModel, global::haxe.lang.IHxObject, hxautofac.IInjectable{
		/// <summary>
		/// Shared by all instances; created once in the static constructor.
		/// </summary>
		public static xlog.Logger _log;
		
		static TotalWinModel(){
			lorvinor.gametable.slotMachine.models.TotalWinModel._log = xlog.LogManager.get_instance().getLogger("TotalWinModel", null);
		}
		
		
		/// <summary>
		/// Empty-object constructor: nothing is initialised, so the signals stay null.
		/// </summary>
		public TotalWinModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TotalWinModel(global::britevex.shared.common.model.IBalance balance, global::lorvinor.gametable.slotMachine.models.ISlotContainerTotalWinCollectModel slotMachineContainerModel, global::lorvinor.gametable.slotMachine.models.IInGameSlotWinListener inGameSlotWinListener) {
			unchecked {
				global::lorvinor.gametable.slotMachine.models.TotalWinModel.__hx_ctor_pf_gametable_slotMachine_models_TotalWinModel(this, balance, slotMachineContainerModel, inGameSlotWinListener);
			}
		}
		
		
		/// <summary>
		/// Starts every amount at 0 and the animation flag at false, creates the five signals, then
		/// stores the three collaborators.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_models_TotalWinModel(global::lorvinor.gametable.slotMachine.models.TotalWinModel __hx_this, global::britevex.shared.common.model.IBalance balance, global::lorvinor.gametable.slotMachine.models.ISlotContainerTotalWinCollectModel slotMachineContainerModel, global::lorvinor.gametable.slotMachine.models.IInGameSlotWinListener inGameSlotWinListener) {
			__hx_this.totalWinAnimationInProgress = false;
			__hx_this.totalBetAmout = ((double) (0) );
			__hx_this.outWinBalance = ((double) (0) );
			__hx_this.inWinBalance = ((double) (0) );
			__hx_this.totalWin = ((double) (0) );
			__hx_this.onCollectAnimationStart = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.totalwinAnimationProgressChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onTotalWinAnimationStart = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onTotalWinAnimationStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onTotalWinAnimationCancaled = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._balance = balance;
			__hx_this._slotMachineCollectWinInContainerModel = slotMachineContainerModel;
			__hx_this._inGameSlotWinListener = inGameSlotWinListener;
		}
		
		
		public global::momo.signals.SignalBase0 onTotalWinAnimationCancaled;
		
		public global::momo.signals.SignalBase0 onTotalWinAnimationStarted;
		
		public global::momo.signals.SignalBase1<object> onTotalWinAnimationStart;
		
		public global::momo.signals.SignalBase0 totalwinAnimationProgressChanged;
		
		public global::momo.signals.SignalBase0 onCollectAnimationStart;
		
		/// <summary>
		/// Running total lowered by collectTotalWin and clamped at 0; collectTotalWin does nothing
		/// while it is exactly 0.
		/// </summary>
		public double totalWin;
		
		public double inWinBalance;
		
		public double outWinBalance;
		
		public double totalBetAmout;
		
		public bool totalWinAnimationInProgress;
		
		/// <summary>
		/// Chooses the mode from exact zero tests on the two balances. Only inWinBalance non-zero
		/// gives Table; only outWinBalance non-zero, or both zero, gives General; both non-zero
		/// gives All. Example: in 10, out 0 gives Table; in 10, out 4 gives All. totalBetAmout
		/// plays no part.
		/// </summary>
		public virtual global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode getCollectMode() {
			if (( ( this.inWinBalance != ((double) (0) ) ) && ( this.outWinBalance == ((double) (0) ) ) )) {
				return global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode.Table;
			}
			
			if (( ( this.inWinBalance == ((double) (0) ) ) && ( this.outWinBalance != ((double) (0) ) ) )) {
				return global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode.General;
			}
			
			if (( ( this.inWinBalance == ((double) (0) ) ) && ( this.outWinBalance == ((double) (0) ) ) )) {
				return global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode.General;
			}
			
			return global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode.All;
		}
		
		
		/// <summary>
		/// Subtracts outWinBalance when it is non-zero, otherwise totalBetAmout when that is
		/// non-zero, otherwise returns the value unchanged. Example: value 100 with out 30 gives
		/// 70; with out 0 and bet 5 it gives 95.
		/// </summary>
		public virtual double getSourceValueForCollectToGeneralBalance(double value) {
			if (( this.outWinBalance != ((double) (0) ) )) {
				return ( value - this.outWinBalance );
			}
			
			if (( this.totalBetAmout != ((double) (0) ) )) {
				return ( value - this.totalBetAmout );
			}
			
			return value;
		}
		
		
		/// <summary>
		/// Overwrites all three parts at once rather than adding to earlier values; totalWin is
		/// left untouched.
		/// </summary>
		public virtual void setBalanceUpdateData(double inWinBalance, double outWinBalance, double totalBetAmount) {
			this.inWinBalance = inWinBalance;
			this.outWinBalance = outWinBalance;
			this.totalBetAmout = totalBetAmount;
		}
		
		
		/// <summary>
		/// Plain sum of the three parts, logged at debug level. Example: in 10, out 20, bet 5 gives
		/// 35.
		/// </summary>
		public virtual double getCollectedWinValue() {
			double result = ( ( this.inWinBalance + this.outWinBalance ) + this.totalBetAmout );
			global::lorvinor.gametable.slotMachine.models.TotalWinModel._log.debug_2(default(global::haxe.lang.Null<int>), "calculated collected win value " + global::haxe.lang.Runtime.toString(result), default(string),((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getCollectedWinValue", "lorvinor.gametable.slotMachine.models.TotalWinModel", "TotalWinModel.hx"}, new int[]{1981972957}, new double[]{( (double) (71) )}))));
			return result;
		}
		
		
		/// <summary>
		/// Emits on every call, even when the value has not changed.
		/// </summary>
		public virtual void totalwinAnimationProgressState(bool value) {
			this.totalWinAnimationInProgress = value;
			this.totalwinAnimationProgressChanged.emit();
		}
		
		
		/// <summary>
		/// Returns at once when totalWin is exactly 0. Otherwise the listener is told about
		/// inWinBalance, the progress flag is set and emitted, and the container collects only
		/// while isClosed reports true.
		/// </summary>
		public virtual void collectTotalWin() {
			if (( this.totalWin == ((double) (0) ) )) {
				return;
			}
			
			this._inGameSlotWinListener.receivedSlotWin(this.inWinBalance);
			this.totalwinAnimationProgressState(true);
			if (this._slotMachineCollectWinInContainerModel.isClosed()) {
				this._slotMachineCollectWinInContainerModel.collectTotalWin(this.getCollectMode());
			}
			
			// getCollectMode is evaluated again here; the parts have not changed, so it yields the
			// same mode passed to the container.
			this.onTotalWinAnimationStart.emit(this.getCollectMode());
			// Removes the same sum getCollectedWinValue computes and clamps at 0. Example:
			// totalWin 50 with parts summing to 35 leaves 15; with a sum of 60 it would reach -10
			// and becomes 0.
			this.totalWin -= ( ( ( this.inWinBalance + this.outWinBalance ) + this.totalBetAmout ) );
			if (( this.totalWin <= ((double) (0) ) )) {
				this.totalWin = ((double) (0) );
			}
			
		}
		
		
		/// <summary>
		/// Reports inWinBalance as collected only when it is non-zero.
		/// </summary>
		public virtual void userWinsCollectedAnimationStarted() {
			if (( this.inWinBalance != ((double) (0) ) )) {
				this._inGameSlotWinListener.slotWinWasCollected(this.inWinBalance);
			}
			
		}
		
		
		/// <summary>
		/// Emits onTotalWinAnimationStarted only when outWinBalance is non-zero.
		/// </summary>
		public virtual void totalWinCollectedStarted() {
			if (( this.outWinBalance != ((double) (0) ) )) {
				this.onTotalWinAnimationStarted.emit();
			}
			
		}
		
		
		public global::lorvinor.gametable.slotMachine.models.ISlotContainerTotalWinCollectModel _slotMachineCollectWinInContainerModel;
		
		public global::britevex.shared.common.model.IBalance _balance;
		
		public global::lorvinor.gametable.slotMachine.models.IInGameSlotWinListener _inGameSlotWinListener;
		
		/// <summary>
		/// Setter taking an unboxed double for the four double fields; any other hash goes to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 433942517:
				{
					this.totalBetAmout = ((double) (value) );
					return value;
				}
				
				
				case 312130190:
				{
					this.outWinBalance = ((double) (value) );
					return value;
				}
				
				
				case 972335269:
				{
					this.inWinBalance = ((double) (value) );
					return value;
				}
				
				
				case 1972616888:
				{
					this.totalWin = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1167109084:
				{
					this._inGameSlotWinListener = ((global::lorvinor.gametable.slotMachine.models.IInGameSlotWinListener) (value) );
					return value;
				}
				
				
				case 1495493097:
				{
					this._slotMachineCollectWinInContainerModel = ((global::lorvinor.gametable.slotMachine.models.ISlotContainerTotalWinCollectModel) (value) );
					return value;
				}
				
				
				case 1564866205:
				{
					this._balance = ((global::britevex.shared.common.model.IBalance) (value) );
					return value;
				}
				
				
				case 835856638:
				{
					this.totalWinAnimationInProgress = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 433942517:
				{
					this.totalBetAmout = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 312130190:
				{
					this.outWinBalance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 972335269:
				{
					this.inWinBalance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1972616888:
				{
					this.totalWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 724584041:
				{
					this.onCollectAnimationStart = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 518998299:
				{
					this.totalwinAnimationProgressChanged = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1060229141:
				{
					this.onTotalWinAnimationStart = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1263933364:
				{
					this.onTotalWinAnimationStarted = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 2044130314:
				{
					this.onTotalWinAnimationCancaled = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a new bound Closure, field hashes return the field's value, and
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1700737680:
				{
					return new global::haxe.lang.Closure(this, "totalWinCollectedStarted", 1700737680);
				}
				
				
				case 1903863844:
				{
					return new global::haxe.lang.Closure(this, "userWinsCollectedAnimationStarted", 1903863844);
				}
				
				
				case 1235409538:
				{
					return new global::haxe.lang.Closure(this, "collectTotalWin", 1235409538);
				}
				
				
				case 451143288:
				{
					return new global::haxe.lang.Closure(this, "totalwinAnimationProgressState", 451143288);
				}
				
				
				case 2112995816:
				{
					return new global::haxe.lang.Closure(this, "getCollectedWinValue", 2112995816);
				}
				
				
				case 1541262093:
				{
					return new global::haxe.lang.Closure(this, "setBalanceUpdateData", 1541262093);
				}
				
				
				case 2065089840:
				{
					return new global::haxe.lang.Closure(this, "getSourceValueForCollectToGeneralBalance", 2065089840);
				}
				
				
				case 1477317943:
				{
					return new global::haxe.lang.Closure(this, "getCollectMode", 1477317943);
				}
				
				
				case 1167109084:
				{
					return this._inGameSlotWinListener;
				}
				
				
				case 1495493097:
				{
					return this._slotMachineCollectWinInContainerModel;
				}
				
				
				case 1564866205:
				{
					return this._balance;
				}
				
				
				case 835856638:
				{
					return this.totalWinAnimationInProgress;
				}
				
				
				case 433942517:
				{
					return this.totalBetAmout;
				}
				
				
				case 312130190:
				{
					return this.outWinBalance;
				}
				
				
				case 972335269:
				{
					return this.inWinBalance;
				}
				
				
				case 1972616888:
				{
					return this.totalWin;
				}
				
				
				case 724584041:
				{
					return this.onCollectAnimationStart;
				}
				
				
				case 518998299:
				{
					return this.totalwinAnimationProgressChanged;
				}
				
				
				case 1060229141:
				{
					return this.onTotalWinAnimationStart;
				}
				
				
				case 1263933364:
				{
					return this.onTotalWinAnimationStarted;
				}
				
				
				case 2044130314:
				{
					return this.onTotalWinAnimationCancaled;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Double-returning getter covering only the four double fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 433942517:
				{
					return this.totalBetAmout;
				}
				
				
				case 312130190:
				{
					return this.outWinBalance;
				}
				
				
				case 972335269:
				{
					return this.inWinBalance;
				}
				
				
				case 1972616888:
				{
					return this.totalWin;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1700737680:
				{
					this.totalWinCollectedStarted();
					break;
				}
				
				
				case 1903863844:
				{
					this.userWinsCollectedAnimationStarted();
					break;
				}
				
				
				case 1235409538:
				{
					this.collectTotalWin();
					break;
				}
				
				
				case 451143288:
				{
					this.totalwinAnimationProgressState(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 2112995816:
				{
					return this.getCollectedWinValue();
				}
				
				
				case 1541262093:
				{
					this.setBalanceUpdateData(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
					break;
				}
				
				
				case 2065089840:
				{
					return this.getSourceValueForCollectToGeneralBalance(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 1477317943:
				{
					return this.getCollectMode();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_inGameSlotWinListener");
			baseArr.push("_slotMachineCollectWinInContainerModel");
			baseArr.push("_balance");
			baseArr.push("totalWinAnimationInProgress");
			baseArr.push("totalBetAmout");
			baseArr.push("outWinBalance");
			baseArr.push("inWinBalance");
			baseArr.push("totalWin");
			baseArr.push("onCollectAnimationStart");
			baseArr.push("totalwinAnimationProgressChanged");
			baseArr.push("onTotalWinAnimationStart");
			baseArr.push("onTotalWinAnimationStarted");
			baseArr.push("onTotalWinAnimationCancaled");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
