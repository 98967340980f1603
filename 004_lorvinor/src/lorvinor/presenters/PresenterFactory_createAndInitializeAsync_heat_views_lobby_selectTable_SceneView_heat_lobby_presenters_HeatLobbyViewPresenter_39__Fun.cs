/*
 * Calls throwback with a task's error only when that task faulted. Success or cancellation causes
 * no call, and the method always returns null.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Attached after the build's continuation: an error thrown inside it goes to the catch.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_39__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_39__Fun(global::haxe.lang.Function throwback) : base(1, 0)
		{
			this.throwback = throwback;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument must be an hxasync Task<object>. Any other object fails the cast with
			// InvalidCastException, and a null passes the cast but throws NullReferenceException
			// at get_isFaulted.
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (task.get_isFaulted())
			{
				this.throwback.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function throwback;
		
	}
}
