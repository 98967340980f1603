/*
 * Continuation run on the task that builds the ring achieved controller. It holds the lobby
 * controller, an error function, a completion source and failTask; on fault or cancellation it
 * hands the task's error to onError, otherwise it stores the result's value on the lobby and
 * resolves the source with null.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the ring achieved controller is built: the lobby keeps it for the animation's start,
	/// and the sender waiting on the build goes on.
	/// </summary>
	public class HeatLobbyController_buildRingAchievedController_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_buildRingAchievedController_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined dynamic argument means the value sits in the float slot; either way it
			// is cast to the build task.
			global::hxasync.Task<global::heat.rings.ringcompletion.RingAchievedController> task = ((global::hxasync.Task<global::heat.rings.ringcompletion.RingAchievedController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				// On failure the completion source is not set here; onError is left to deal with
				// it.
				return null;
			}
			
			// Stored before setResult, so code that goes on once the source is resolved already
			// sees the controller.
			this.me._ringAchievedController = task.get_result().@value;
			this.taskCompletionSource.setResult(null);
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
