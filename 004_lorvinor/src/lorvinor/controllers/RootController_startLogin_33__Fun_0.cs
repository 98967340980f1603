/*
 * Continuation on a Unit task in startLogin. Once that task succeeds, callPostTrackingData and
 * login are both started and their tasks are joined with whenAllResult.
 * RootController_startLogin_33__Fun resolves startLoginCompletion when the joined task ends.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The age was accepted: the launch tracking data is posted while the player logs in, and
	/// startLogin ends when both have.
	/// </summary>
	public class RootController_startLogin_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_startLogin_33__Fun_0(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> startLoginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.startLoginCompletion = startLoginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> startLoginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled task sends its error to onErrorAll, and neither call is
			// started.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Both tasks are obtained before anything is awaited, so neither call waits for the
			// other to finish before it starts.
			global::hxasync.Task<global::Unit> postTrackingDataTask = this.self.callPostTrackingData();
			global::hxasync.Task<global::Unit> loginTask = this.self.login();
			global::Array<object> tasks = new global::Array<object>(new object[]{postTrackingDataTask, loginTask});
			// whenAllResult receives both tasks together as one Array<object>, and this
			// continuation waits on the single task it returns.
			global::hxasync.Task<global::Array<object>> awaiter = global::hxasync.Task<object>.whenAllResult<global::Unit>(tasks, null, null).getAwaiter();
			// The error callbacks are passed on: onErrorAll handles failure of the joined task,
			// and onError handles a throw while resolving startLoginCompletion.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Array<object>>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_startLogin_33__Fun(this.onErrorAll, this.startLoginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_startLogin_39__Fun_0(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
