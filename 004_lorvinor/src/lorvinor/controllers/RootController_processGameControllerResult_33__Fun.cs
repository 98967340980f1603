/*
 * Clears the ring-achieved screen once the awaited Unit task finishes, then returns the player to
 * the lobby. A faulted or cancelled task goes to showFlowFail, and the controller stays in place.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The ring animation is over: its controller goes and the player goes back to the lobby.
	/// </summary>
	public class RootController_processGameControllerResult_33__Fun : global::haxe.lang.Function
	{
		public RootController_processGameControllerResult_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function showFlowFail) : base(1, 0)
		{
			this.self = self;
			this.showFlowFail = showFlowFail;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function showFlowFail;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.showFlowFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Order matters: removeController and Dispose both read the controller through
			// _ringAchievedController, so the field is nulled only after them. A field that is
			// already null here would throw.
			this.self.removeController(this.self._ringAchievedController);
			this.self._ringAchievedController.Dispose();
			this.self._ringAchievedController = null;
			// backToLobby runs only after the ring controller is detached, disposed and cleared.
			this.self.backToLobby();
			return null;
		}
		
	}
}
