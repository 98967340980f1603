/*
 * Tracks slot winnings received but not yet collected, and reports the player's balance with those
 * winnings subtracted. receivedSlotWin adds to the running sum, and processBalanceUpdate subtracts
 * that sum from an incoming balance. slotWinWasCollected clears the sum and emits
 * onSlotCollectAnimationStarted with the collected amount. The hash-keyed methods expose the two
 * fields and three methods to dynamic access.
 */
using haxe.lang;

using hxautofac;

using momo.signals;

using xlog;

namespace lorvinor.gametable.slotMachine.models {
	public class SlotGamePlayerBalanceSynchronizer : HxObject, IInjectable, IInGameSlotWinListener, IPlayerBalanceSlotSynchronizer {
		public static Logger _log = LogManager.get_instance().getLogger("SlotGamePlayerBalanceSynchronizer", null);
		/// <summary>
		/// Emits one SlotCollectAnimationStartedParams each time slotWinWasCollected runs.
		/// </summary>
		public SignalBase1<object> onSlotCollectAnimationStarted;
		/// <summary>
		/// Running sum of received wins since the last collection. It starts at 0 and is set back
		/// to 0 only by slotWinWasCollected.
		/// </summary>
		public double _slotWin = 0;
		public SlotGamePlayerBalanceSynchronizer(EmptyObject empty) {
		}
		public SlotGamePlayerBalanceSynchronizer() {
			__hx_ctor_pf_gametable_slotMachine_models_SlotGamePlayerBalanceSynchronizer(this);
		}
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotGamePlayerBalanceSynchronizer(SlotGamePlayerBalanceSynchronizer __hx_this) {
			__hx_this._slotWin = 0;
			__hx_this.onSlotCollectAnimationStarted = momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		/// <summary>
		/// Leaves the stored sum unchanged and returns the balance minus it. After wins of 5 and 3,
		/// a balance of 100 is reported as 92; once the win is collected, the same balance is
		/// reported as 100.
		/// </summary>
		public virtual double processBalanceUpdate(double actualBalance) {
			double target = actualBalance - this._slotWin;
			_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat("balance ", Runtime.toString(actualBalance)), " with respect to slot is "), Runtime.toString(target)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processBalanceUpdate", "lorvinor.gametable.slotMachine.models.SlotGamePlayerBalanceSynchronizer", "SlotGamePlayerBalanceSynchronizer.hx"}, new int[]{1981972957}, new double[]{23}));
			return target;
		}
		/// <summary>
		/// Wins accumulate rather than replace each other, so every call between collections adds
		/// to the amount subtracted from the balance.
		/// </summary>
		public virtual void receivedSlotWin(double win) {
			this._slotWin += win;
			_log.debug_2(default(Null<int>), Runtime.concat("taking into account slot win = ", Runtime.toString(this._slotWin)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"receivedSlotWin", "lorvinor.gametable.slotMachine.models.SlotGamePlayerBalanceSynchronizer", "SlotGamePlayerBalanceSynchronizer.hx"}, new int[]{1981972957}, new double[]{29}));
		}
		/// <summary>
		/// collectedWin goes only into the emitted params and is not compared with the accumulated
		/// sum. The sum is cleared before the emit, so a listener that calls processBalanceUpdate
		/// during it already gets the unadjusted balance.
		/// </summary>
		public virtual void slotWinWasCollected(double collectedWin) {
			_log.debug_2(default(Null<int>), "slotWinWasCollected", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"slotWinWasCollected", "lorvinor.gametable.slotMachine.models.SlotGamePlayerBalanceSynchronizer", "SlotGamePlayerBalanceSynchronizer.hx"}, new int[]{1981972957}, new double[]{33}));
			this._slotWin = 0;
			this.onSlotCollectAnimationStarted.emit(new SlotCollectAnimationStartedParams(collectedWin));
		}
		/// <summary>
		/// Numeric write path: only _slotWin is handled, and it is stored as given.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1288777279: {
					this._slotWin = ((double) (value));
					return value;
				}
				
				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Object write path: replaces the signal after a cast, or converts the value for _slotWin.
		/// Replacing the signal leaves earlier listeners attached to the old one.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 128006442: {
					this.onSlotCollectAnimationStarted = (SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) value);
					return value;
				}
				
				case 1288777279: {
					this._slotWin = Runtime.toDouble(value);
					return value;
				}
				
				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Returns closures bound to this instance for the three methods and current values for the
		/// two fields, and defers unknown hashes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 915723262: {
					return new Closure(this, "slotWinWasCollected", 915723262);
				}
				
				case 2135952797: {
					return new Closure(this, "receivedSlotWin", 2135952797);
				}
				
				case 627304534: {
					return new Closure(this, "processBalanceUpdate", 627304534);
				}
				
				case 128006442: {
					return this.onSlotCollectAnimationStarted;
				}
				
				case 1288777279: {
					return this._slotWin;
				}
				
				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1288777279: {
					return this._slotWin;
				}
				
				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Converts the first argument to double for each method. processBalanceUpdate returns its
		/// result, and the other two return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 915723262: {
					this.slotWinWasCollected(Runtime.toDouble(dynargs[0]));
					break;
				}
				
				case 2135952797: {
					this.receivedSlotWin(Runtime.toDouble(dynargs[0]));
					break;
				}
				
				case 627304534: {
					return this.processBalanceUpdate(Runtime.toDouble(dynargs[0]));
				}
				
				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		/// <summary>
		/// Appends this class's two field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
				baseArr.push("_slotWin");
				baseArr.push("onSlotCollectAnimationStarted");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
