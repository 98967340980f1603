/*
 * Continuation on a Unit task in startGame. Once that task succeeds, the stored gameId string is
 * parsed as a number and sent to joinGameRequest. The resulting JoinGameResult goes to
 * RootController_startGame_33__Fun_0.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// No table holds the player any more: the game is joined.
	/// </summary>
	public class RootController_startGame_33__Fun : global::haxe.lang.Function
	{
		public RootController_startGame_33__Fun(string gameId, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.gameId = gameId;
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public string gameId;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Faults and cancellation go to handleErrorOnLogin, and no join is requested.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Std.parseFloat turns gameId into the double that joinGameRequest takes; for example,
			// "42" becomes 42.0.
			global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> awaiter = this.self.joinGameRequest(global::Std.parseFloat(this.gameId)).getAwaiter();
			// The second continuation, built with handleErrorOnLogin, is attached to the task the
			// first continuation returns rather than to awaiter.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.controllers.JoinGameResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_startGame_33__Fun_0(this.self, this.handleErrorOnLogin), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_startGame_39__Fun_2(this.handleErrorOnLogin), null, null);
			return null;
		}
		
	}
}
