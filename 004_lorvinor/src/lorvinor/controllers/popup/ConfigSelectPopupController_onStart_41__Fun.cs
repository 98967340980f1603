namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The server picker was taken off: its choice, or without one the configuration it was set up
	/// with, ends the controller.
	/// </summary>
	public class ConfigSelectPopupController_onStart_41__Fun : global::haxe.lang.Function
	{
		public ConfigSelectPopupController_onStart_41__Fun(global::lorvinor.controllers.popup.ConfigSelectPopupController _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.controllers.popup.ConfigSelectPopupController _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::core.OperationResult<global::lorvinor.config.ConfigDto>> task = ((global::hxasync.Task<global::core.OperationResult<global::lorvinor.config.ConfigDto>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && task.get_result().@value.isCompleted ))
			{
				this._gthis.complete(task.get_result().@value.@value);
			}
			else
			{
				this._gthis.complete(this._gthis._config);
			}
			
			return null;
		}
		
	}
}
