/*
 * Continuation on the task that creates a MegaBonusController. On success the controller is
 * written into slot 0 of the shared array and then used to resolve completion. A failure or
 * cancellation, or a throw while resolving, goes to finalizeMegabonus.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The megabonus controller is built: it is kept and is the result.
	/// </summary>
	public class RootController_tryCreateMegaBonusController_33__Fun : global::haxe.lang.Function
	{
		public RootController_tryCreateMegaBonusController_33__Fun(global::lorvinor.logic.megabonus.MegaBonusController[] megaBonusController, global::haxe.lang.Function finalizeMegabonus, global::hxasync.TaskCompletionSource<global::lorvinor.logic.megabonus.MegaBonusController> completion) : base(1, 0)
		{
			this.megaBonusController = megaBonusController;
			this.finalizeMegabonus = finalizeMegabonus;
			this.completion = completion;
		}
		
		
		/// <summary>
		/// A one-element array passed in by reference, so whoever holds the same array sees the
		/// controller written to slot 0.
		/// </summary>
		public global::lorvinor.logic.megabonus.MegaBonusController[] megaBonusController;
		
		public global::haxe.lang.Function finalizeMegabonus;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.logic.megabonus.MegaBonusController> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.logic.megabonus.MegaBonusController> task = ((global::hxasync.Task<global::lorvinor.logic.megabonus.MegaBonusController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// On this path slot 0 is not written and completion stays unset.
				this.finalizeMegabonus.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.megaBonusController[0] = task.get_result().@value;
			try
			{
				// Slot 0 is filled before setResult, so code resuming on completion can already
				// read the controller from the array.
				this.completion.setResult(this.megaBonusController[0]);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.finalizeMegabonus.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
