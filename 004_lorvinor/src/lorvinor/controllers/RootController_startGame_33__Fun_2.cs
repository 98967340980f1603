/*
 * Final step of startGame. When the table's GameResult task ends, a success passes the value to
 * processGameControllerResult. A failure or cancellation passes the error to handleErrorOnLogin.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player left the table: where the result leads, the game goes.
	/// </summary>
	public class RootController_startGame_33__Fun_2 : global::haxe.lang.Function
	{
		public RootController_startGame_33__Fun_2(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.data.GameResult> task = ((global::hxasync.Task<global::lorvinor.gametable.data.GameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// This is the same handling as at the end of showGameTable, so a table reached by game
			// id and one reached by table id finish alike.
			this.self.processGameControllerResult(task.get_result().@value);
			return null;
		}
		
	}
}
