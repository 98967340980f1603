/*
 * Last link of the lobby initialization chain. When the bonus data update finishes, it completes
 * the shared taskCompletionSource with null, which marks initialization as done. If the update
 * failed or was cancelled, the error goes to onError and this step does not set the completion
 * source.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the pending bonuses are read: the lobby is initialized and the returned task ends.
	/// </summary>
	public class HeatLobbyController_onInitializeAsync_33__Fun_3 : global::haxe.lang.Function
	{
		public HeatLobbyController_onInitializeAsync_33__Fun_3(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The me and failTask fields are held but not used in this step.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The result type is Unit, which has no value, so null is passed.
			this.taskCompletionSource.setResult(null);
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
