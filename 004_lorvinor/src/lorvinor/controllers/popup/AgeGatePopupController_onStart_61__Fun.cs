/*
 * Completes the controller with Unit only when the popup's operation result says it completed.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The age gate popup was taken off: closed with an accepted age, it ends the controller.
	/// </summary>
	public class AgeGatePopupController_onStart_61__Fun : global::haxe.lang.Function
	{
		public AgeGatePopupController_onStart_61__Fun(global::lorvinor.controllers.popup.AgeGatePopupController _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.controllers.popup.AgeGatePopupController _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::core.OperationResult<global::Unit>> task = ((global::hxasync.Task<global::core.OperationResult<global::Unit>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Fault and cancel are tested first, so the result is read only from a task that
			// succeeded. A fault, a cancel or a result that did not complete all leave the
			// controller running, and nothing here reports it.
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && task.get_result().@value.isCompleted ))
			{
				this._gthis.complete(global::Unit.NOTHING);
			}
			
			return null;
		}
		
	}
}
