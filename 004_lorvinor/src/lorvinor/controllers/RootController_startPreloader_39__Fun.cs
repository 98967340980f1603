/*
 * Fault handler chained after another continuation. It only passes the error on to
 * createPreloaderController and returns null whether or not the task failed.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of startPreloader: an error thrown inside it goes to createPreloaderController.
	/// </summary>
	public class RootController_startPreloader_39__Fun : global::haxe.lang.Function
	{
		public RootController_startPreloader_39__Fun(global::haxe.lang.Function createPreloaderController) : base(1, 0)
		{
			this.createPreloaderController = createPreloaderController;
		}
		
		
		public global::haxe.lang.Function createPreloaderController;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Only isFaulted is tested, so for a cancelled task nothing is called.
			if (task.get_isFaulted())
			{
				this.createPreloaderController.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
