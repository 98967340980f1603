/*
 * First link of the lobby's initialization chain, run when the task it was continued from ends.
 * After a fault or cancellation it sends the error to onError and stops. Otherwise it opens the
 * LOBBY sound scope and asks the presenter factory for the lobby view presenter. The rest of the
 * chain continues in step _0, with the same token, controller, onError, completion source and
 * failTask. Each link also chains a second continuation built from onError after the step it
 * starts.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the base lobby is initialized: the lobby's sounds are set up and its view is built
	/// next.
	/// </summary>
	public class HeatLobbyController_onInitializeAsync_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_onInitializeAsync_33__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// When this check fails, none of the later steps run, and taskCompletionSource is not
			// set in this step.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.me._soundController.initializeGenericSoundScope(@"LOBBY");
			// The cancellation token goes into the presenter build. The finished build arrives in
			// step _0 as its task argument.
			global::hxasync.Task<global::heat.lobby.presenters.HeatLobbyViewPresenter> awaiter = this.me._presenterFactory.createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter(typeof(global::heat.lobby.presenters.HeatLobbyViewPresenter), this.cancellationToken).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::heat.lobby.presenters.HeatLobbyViewPresenter>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_33__Fun_0(this.cancellationToken, this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_39__Fun(this.onError), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		/// <summary>
		/// No link before the last one completes this source.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		/// <summary>
		/// This step never calls failTask; it only passes it along.
		/// </summary>
		public global::haxe.lang.Function failTask;
		
	}
}
