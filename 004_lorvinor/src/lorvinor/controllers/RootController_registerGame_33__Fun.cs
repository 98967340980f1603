/*
 * First continuation of registerGame. Once the RegisterGameController has been built, it is added
 * to the root controller and its result task is awaited. RootController_registerGame_33__Fun_0
 * then removes and disposes the controller and sets the RegisterGameResult on the shared
 * completion source. A faulted or cancelled build goes to handleError, which is also passed down
 * the chain.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The register controller is built: it registers the player at a table.
	/// </summary>
	public class RootController_registerGame_33__Fun : global::haxe.lang.Function
	{
		public RootController_registerGame_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleError, global::hxasync.TaskCompletionSource<global::lorvinor.controllers.RegisterGameResult> completion) : base(1, 0)
		{
			this.self = self;
			this.handleError = handleError;
			this.completion = completion;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleError;
		
		/// <summary>
		/// Completion source shared with the next continuation; only that continuation sets its
		/// result.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::lorvinor.controllers.RegisterGameResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.RegisterGameController> task = ((global::hxasync.Task<global::lorvinor.controllers.RegisterGameController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.RegisterGameController controller = task.get_result().@value;
			// The controller is added before its result is awaited, and stays attached until the
			// next continuation removes it.
			this.self.addController(controller);
			global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult> awaiter = controller.get_result().getAwaiter();
			// The result goes to RootController_registerGame_33__Fun_0; the second continuation is
			// given only handleError.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.controllers.RegisterGameResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_registerGame_33__Fun_0(controller, this.self, this.handleError, this.completion), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_registerGame_39__Fun(this.handleError), null, null);
			return null;
		}
		
	}
}
