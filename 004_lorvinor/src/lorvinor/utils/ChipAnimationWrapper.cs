/*
 * Animates a balance value in discrete jumps, one jump per "chip" event. setupAnimation sends the
 * start value through the injected setter at once and fills a queue with the values to come. Each
 * "chip" event that reaches eventFilter takes one value off the queue and passes it to the same
 * setter. When the queue runs dry, balanceAnimFinished fires with the last value. setupAnimation
 * must run before the first chip event, because the queue is only created there. The remaining
 * overrides expose the fields and methods to the Haxe runtime's dynamic lookup by name hash.
 */
using Evtero.Events.Filters;
using momo.signals;
using momo.system;
using Evtero.Scene.V3;
using haxe.lang;
namespace lorvinor.utils{
	public class ChipAnimationWrapper : haxe.lang.HxObject
	{
		/// <summary>
		/// Empty-object constructor: fields keep their defaults and no chip listener is registered.
		/// </summary>
		public    ChipAnimationWrapper(haxe.lang.EmptyObject empty)
		{
		}
		
		public    ChipAnimationWrapper(int steps, haxe.lang.Function totalBalanceSetter)
		{
			lorvinor.utils.ChipAnimationWrapper.__hx_ctor_pf_utils_ChipAnimationWrapper(this, steps, totalBalanceSetter);
		}
		
		/// <summary>
		/// Registers onChipEventOccured for "chip" on a fresh filter. The filter is not attached to
		/// any node here, so chip events reach it only through whatever the public eventFilter is
		/// handed to.
		/// </summary>
		public static    void __hx_ctor_pf_utils_ChipAnimationWrapper(lorvinor.utils.ChipAnimationWrapper __hx_this, int steps, haxe.lang.Function totalBalanceSetter)
		{
			__hx_this.balanceAnimFinished = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
			__hx_this._totalSteps = steps;
			__hx_this._balanceSetter = totalBalanceSetter;
			__hx_this.eventFilter = new momo.system.ParamEventFilter();
			__hx_this.eventFilter.addEventListener("chip", ((haxe.lang.Function)(new haxe.lang.Closure(__hx_this, "onChipEventOccured", 119360124))));
		}
		
		/// <summary>
		/// Emits the final balance value once the queue empties.
		/// </summary>
		public momo.signals.SignalBase1<double> balanceAnimFinished;
		
		/// <summary>
		/// Number of values queued per animation, and also the divisor for the step size.
		/// </summary>
		public int _totalSteps;
		
		/// <summary>
		/// Called with one numeric argument: the start value in setupAnimation and each queued
		/// value in onChipEventOccured.
		/// </summary>
		public haxe.lang.Function _balanceSetter;
		
		/// <summary>
		/// Pending values, consumed front first; null until setupAnimation or calculateSteps runs.
		/// </summary>
		public global::Array<double> _increaseSteps;
		
		public momo.system.ParamEventFilter eventFilter;
		
		
		/// <summary>
		/// Shows the start value immediately, then rebuilds the queue, replacing any values left
		/// from a previous animation.
		/// </summary>
		public virtual   void setupAnimation(double from, double to){
			// The number goes in the float slot with the dynamic slot undefined; functions of this
			// shape read the float slot in that case.
			this._balanceSetter.__hx_invoke1_o(from, haxe.lang.Runtime.undefined);
			this.calculateSteps(from, to);
		}
		
		
		public virtual   void calculateSteps(double start, double end){
			this._increaseSteps = new global::Array<double>();
			// Example: start 100, end 200 and 4 steps give a stepValue of 25.
			double stepValue = (end - start) / this._totalSteps;
			double nextParam = start;
			{
				int _g1 = 0;
				// The loop produces _totalSteps - 1 increments: 125, 150 and 175 in that example.
				// For 0, 1 or a negative step count it does not run.
				int _g = ((int) (this._totalSteps - 1) );
				while (((int) (_g1) ) < _g) {
					int i = _g1++;
					nextParam = nextParam + stepValue;
					this._increaseSteps.push(nextParam);
				}
				
			}
			
			// The exact end is appended instead of one more increment, so rounding in the repeated
			// additions cannot leave the balance off target. The queue ends with max(_totalSteps,
			// 1) entries.
			this._increaseSteps.push(end);
		}
		
		
		public virtual   void onChipEventOccured(){
			// Chip events after the queue empties are ignored, so balanceAnimFinished fires once
			// per animation.
			if ((this._increaseSteps).length > 0) {
				haxe.lang.Null<double> nextParam = this._increaseSteps.shift();
				// Here the value travels in the dynamic slot, boxed from the nullable shifted
				// element.
				this._balanceSetter.__hx_invoke1_o(0, nextParam.toDynamic());
				if ((this._increaseSteps).length == 0) {
					this.balanceAnimFinished.emit(nextParam.value);
				}
				
			}
			
		}
		
		
		public virtual   void dispose(){
			// Builds a new closure with the same target, name and hash as the one registered in
			// the constructor.
			this.eventFilter.removeEventListener("chip", ((haxe.lang.Function)(new haxe.lang.Closure(this, "onChipEventOccured", 119360124))));
		}
		
		
		/// <summary>
		/// Numeric write path for _totalSteps; the double is truncated to int, so 3.9 becomes 3.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash) {
				case 1564032610:
				{
					this._totalSteps = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object write path keyed by field-name hash; array and signal values are re-cast to their
		/// double-parameterised forms.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 542437855:
				{
					this.balanceAnimFinished = ((momo.signals.SignalBase1<double>) (momo.signals.SignalBase1<object>.__hx_cast<double>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1484942194:
				{
					this.eventFilter = ((momo.system.ParamEventFilter) (value) );
					return value;
				}
				
				
				case 511361222:
				{
					this._increaseSteps = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1676210684:
				{
					this._balanceSetter = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1564032610:
				{
					this._totalSteps = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names yield new closures bound to this instance, field names yield current
		/// values, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 994869407:
				{
					return ((haxe.lang.Function)(new haxe.lang.Closure(this, "dispose", 994869407)));
				}
				
				
				case 119360124:
				{
					return ((haxe.lang.Function)(new haxe.lang.Closure(this, "onChipEventOccured", 119360124)));
				}
				
				
				case 649856097:
				{
					return ((haxe.lang.Function)(new haxe.lang.Closure(this, "calculateSteps", 649856097)));
				}
				
				
				case 919529671:
				{
					return ((haxe.lang.Function)(new haxe.lang.Closure(this, "setupAnimation", 919529671)));
				}
				
				
				case 542437855:
				{
					return ((momo.signals.SignalBase1<double>) (this.balanceAnimFinished) );
				}
				
				
				case 1484942194:
				{
					return ((momo.system.ParamEventFilter) (this.eventFilter) );
				}
				
				
				case 511361222:
				{
					return ((global::Array<double>) (this._increaseSteps) );
				}
				
				
				case 1676210684:
				{
					return ((haxe.lang.Function) (this._balanceSetter) );
				}
				
				
				case 1564032610:
				{
					return ((int) (this._totalSteps) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash) {
				case 1564032610:
				{
					return ((double) (this._totalSteps) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls convert the first two dynargs to double, and every handled method returns
		/// null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash) {
				case 994869407:
				{
					this.dispose();
					break;
				}
				
				
				case 119360124:
				{
					this.onChipEventOccured();
					break;
				}
				
				
				case 649856097:
				{
					this.calculateSteps(((double) (haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 919529671:
				{
					this.setupAnimation(((double) (haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default;
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("balanceAnimFinished");
			baseArr.push("eventFilter");
			baseArr.push("_increaseSteps");
			baseArr.push("_balanceSetter");
			baseArr.push("_totalSteps");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
