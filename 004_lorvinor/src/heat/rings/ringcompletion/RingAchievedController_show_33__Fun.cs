/*
 * A continuation that runs after the popup's show task. It reads the task from its single argument
 * and either passes the task's error to the error function or completes the controller with
 * Unit.NOTHING.
 */
namespace heat.rings.ringcompletion {
	/// <summary>
	/// Runs when the popup has closed: the controller ends.
	/// </summary>
	public class RingAchievedController_show_33__Fun : global::haxe.lang.Function {
		public RingAchievedController_show_33__Fun(global::heat.rings.ringcompletion.RingAchievedController _gthis, global::haxe.lang.Function ___tce_error) : base(1, 0) {
			this._gthis = _gthis;
			this.___tce_error = ___tce_error;
		}
		
		
		public global::heat.rings.ringcompletion.RingAchievedController _gthis;
		
		public global::haxe.lang.Function ___tce_error;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the object slot holds Runtime.undefined, the argument arrived in the float
			// slot, so that slot is used instead.
			global::hxasync.Task<global::core.OperationResult<global::Unit>> task = ((global::hxasync.Task<global::core.OperationResult<global::Unit>>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.___tce_error.__hx_invoke1_o(0.0, task.get_error());
				return default(object);
			}
			
			this._gthis.complete(global::Unit.NOTHING);
			return default(object);
		}
	}
}
