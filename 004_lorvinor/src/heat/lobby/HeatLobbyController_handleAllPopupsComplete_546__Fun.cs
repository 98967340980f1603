namespace heat.lobby
{
	/// <summary>
	/// The final step of handleAllPopupsComplete when it fails: the returned task takes the error.
	/// </summary>
	public class HeatLobbyController_handleAllPopupsComplete_546__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_handleAllPopupsComplete_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource) : base(1, 0)
		{
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.taskCompletionSource.setError(error);
			return null;
		}
		
	}
}
