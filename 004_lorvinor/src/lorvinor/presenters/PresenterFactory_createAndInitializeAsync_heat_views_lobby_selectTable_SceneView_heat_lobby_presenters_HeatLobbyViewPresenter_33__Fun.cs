/*
 * Completes a HeatLobbyViewPresenter build once its SceneView task has settled. A faulted or
 * cancelled task sends its error to onError and stops there. Otherwise the presenter is bound to
 * the view and tcs is given the presenter as its result.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the presenter is bound to it and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_33__Fun(global::heat.lobby.presenters.HeatLobbyViewPresenter presenter, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::heat.lobby.presenters.HeatLobbyViewPresenter> tcs) : base(1, 0)
		{
			this.presenter = presenter;
			this.onError = onError;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument must be a Task of SceneView. Any other object makes the cast throw, and
			// a null throws at get_isFaulted.
			global::hxasync.Task<global::heat.views.lobby.selectTable.SceneView> task = ((global::hxasync.Task<global::heat.views.lobby.selectTable.SceneView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// A cancelled task is handled like a faulted one. The return prevents reading a result
			// that is not there.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The view is read from the result's @value field. Binding happens before setResult so
			// that code waiting on tcs receives a presenter that already has its view. An
			// exception here skips setResult.
			this.presenter.initWithView(task.get_result().@value);
			this.tcs.setResult(this.presenter);
			return null;
		}
		
		
		public global::heat.lobby.presenters.HeatLobbyViewPresenter presenter;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::heat.lobby.presenters.HeatLobbyViewPresenter> tcs;
		
	}
}
