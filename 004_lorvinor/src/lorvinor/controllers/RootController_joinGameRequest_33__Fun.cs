/*
 * First continuation of joinGameRequest. Once the JoinGameController has been built, it is
 * registered with addController and told to join gameId. Its join task continues in
 * RootController_joinGameRequest_33__Fun_0, which gets the same controller, self, handler and
 * completion so it can remove the controller and finish the outer task.
 * RootController_joinGameRequest_39__Fun is chained after that. If creation failed or was
 * cancelled, the error goes to handleErrorOnLogin and no controller is added.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The join controller is built: it joins the game.
	/// </summary>
	public class RootController_joinGameRequest_33__Fun : global::haxe.lang.Function
	{
		public RootController_joinGameRequest_33__Fun(double gameId, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin, global::hxasync.TaskCompletionSource<global::lorvinor.controllers.JoinGameResult> completion) : base(1, 0)
		{
			this.gameId = gameId;
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
			this.completion = completion;
		}
		
		
		/// <summary>
		/// gameId is captured when the request starts and passed to joinGame unchanged.
		/// </summary>
		public double gameId;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.controllers.JoinGameResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.JoinGameController> task = ((global::hxasync.Task<global::lorvinor.controllers.JoinGameController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.JoinGameController controller = task.get_result().@value;
			// The controller is registered before the join starts and stays registered until the
			// next continuation removes it.
			this.self.addController(controller);
			global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> awaiter = controller.joinGame(this.gameId).getAwaiter();
			// The completion source is handed on rather than set here, so joinGameRequest stays
			// pending until the join itself ends.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.controllers.JoinGameResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_joinGameRequest_33__Fun_0(controller, this.self, this.handleErrorOnLogin, this.completion), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_joinGameRequest_39__Fun(this.handleErrorOnLogin), null, null);
			return null;
		}
		
	}
}
