namespace lorvinor.serverpopup
{
	/// <summary>
	/// The end of showNextMissionPopup when it fails: the returned task takes the error.
	/// </summary>
	public class ServerPopupController_showNextMissionPopup_546__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showNextMissionPopup_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> tsc) : base(1, 0)
		{
			this.tsc = tsc;
		}

		public global::hxasync.TaskCompletionSource<global::Unit> tsc;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object __arg = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1)) : __fn_dyn1;
			this.tsc.setError(__arg);
			return null;
		}
	}
}
