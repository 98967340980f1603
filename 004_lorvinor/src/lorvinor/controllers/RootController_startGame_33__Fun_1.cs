/*
 * Continuation on createGameTableController's task. On success the preloader is hidden and the new
 * table is shown through showGameTableController. The table's GameResult is then handled by
 * RootController_startGame_33__Fun_2, and failures go to handleErrorOnLogin.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The table is made: the loading screen goes and the table runs.
	/// </summary>
	public class RootController_startGame_33__Fun_1 : global::haxe.lang.Function
	{
		public RootController_startGame_33__Fun_1(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.IGameTableController> task = ((global::hxasync.Task<global::lorvinor.gametable.IGameTableController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// hidePreloader runs before showGameTableController, so the loading screen is gone
			// before the table appears. On failure the preloader stays up.
			this.self.hidePreloader();
			global::hxasync.Task<global::lorvinor.gametable.data.GameResult> awaiter = this.self.showGameTableController(task.get_result().@value).getAwaiter();
			// This method returns right after chaining and does not wait for the table to end.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.data.GameResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_startGame_33__Fun_2(this.self, this.handleErrorOnLogin), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_startGame_39__Fun_0(this.handleErrorOnLogin), null, null);
			return null;
		}
		
	}
}
