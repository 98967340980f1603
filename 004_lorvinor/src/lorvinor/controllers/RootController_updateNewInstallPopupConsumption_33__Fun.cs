/*
 * Continuation run after the new install popup's consumption request. On success it logs the
 * version, removes the popup controller from the root and disposes it, then sets completion. On
 * failure, onAllError receives the error, and the controller is left in place and completion
 * unset.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The new install popup's consumption is reported: its controller goes, and the method ends.
	/// </summary>
	public class RootController_updateNewInstallPopupConsumption_33__Fun : global::haxe.lang.Function
	{
		public RootController_updateNewInstallPopupConsumption_33__Fun(double version, global::lorvinor.serverpopup.UpdatePopupConsumptionController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.version = version;
			this.controller = controller;
			this.self = self;
			this.onAllError = onAllError;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// version is used only in the log line.
		/// </summary>
		public double version;
		
		public global::lorvinor.serverpopup.UpdatePopupConsumptionController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On this failure path the controller is neither removed nor disposed.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("New install consumption updated with version ", global::haxe.lang.Runtime.toString(this.version)), default(string), null);
			// The controller is removed from the root before it is disposed, and both happen
			// before completion is set, so awaiting code resumes with it already gone. A throw
			// from either call falls outside the try and leaves this method.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				// Only a throw from setResult itself reaches the catch below.
				this.completion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The exception is stored as current, and onError gets the wrapped Haxe value or
				// the exception itself.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
