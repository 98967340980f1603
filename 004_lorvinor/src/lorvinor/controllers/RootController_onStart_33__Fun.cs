/*
 * First link of the onStart chain. When the preceding task succeeds, startPreloader is awaited,
 * and RootController_onStart_33__Fun_0 runs next. Every link forwards self, connectFlow and
 * handleErrorOnInit, and each task failure goes to connectFlow.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The client configuration is in: the loading screen shows.
	/// </summary>
	public class RootController_onStart_33__Fun : global::haxe.lang.Function
	{
		public RootController_onStart_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function connectFlow, global::haxe.lang.Function handleErrorOnInit) : base(1, 0)
		{
			this.self = self;
			this.connectFlow = connectFlow;
			this.handleErrorOnInit = handleErrorOnInit;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function connectFlow;
		
		public global::haxe.lang.Function handleErrorOnInit;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// Task faults in this chain go to connectFlow, not to handleErrorOnInit.
				this.connectFlow.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// startPreloader is started only after the earlier task succeeded, so the loading
			// screen depends on it.
			global::hxasync.Task<global::Unit> awaiter = this.self.startPreloader().getAwaiter();
			// The trailing continuation, built with connectFlow only, receives the task of Fun_0's
			// run.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_onStart_33__Fun_0(this.self, this.connectFlow, this.handleErrorOnInit), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_onStart_39__Fun_2(this.connectFlow), null, null);
			return null;
		}
		
	}
}
