/*
 * Continuation of the profile popup's task: whatever the popup's OperationResult, the controller
 * is completed with Unit.NOTHING.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The profile popup was taken off: the controller ends.
	/// </summary>
	public class LoadAndShowProfileController_onStart_96__Fun : global::haxe.lang.Function
	{
		public LoadAndShowProfileController_onStart_96__Fun(global::lorvinor.profile.LoadAndShowProfileController _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.profile.LoadAndShowProfileController _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task is cast but never inspected, so a faulted or cancelled popup task also
			// completes the controller.
			global::hxasync.Task<global::core.OperationResult<global::lorvinor.profile.ProfilePopupResult>> task = ((global::hxasync.Task<global::core.OperationResult<global::lorvinor.profile.ProfilePopupResult>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			this._gthis.complete(global::Unit.NOTHING);
			return null;
		}
		
	}
}
