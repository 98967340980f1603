namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of callPostTrackingData when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_callPostTrackingData_546__Fun : global::haxe.lang.Function
	{
		public RootController_callPostTrackingData_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> postTrackingDataCompletion) : base(1, 0)
		{
			this.postTrackingDataCompletion = postTrackingDataCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> postTrackingDataCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.postTrackingDataCompletion.setError(error);
			return null;
		}
		
	}
}
