/*
 * Continuation run after the statistics task. A failed or cancelled task goes to onFail; a
 * successful one starts the megabonus service's updateStateAfterPurchase, whose follow-up steps
 * get only onFail. No completion source is captured, so this chain finishes nothing that could be
 * awaited.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The statistics are read again after the purchase: the megabonus state follows them.
	/// </summary>
	public class RootController_updateMegabonusAfterPurchase_33__Fun : global::haxe.lang.Function
	{
		public RootController_updateMegabonusAfterPurchase_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onFail) : base(1, 0)
		{
			this.self = self;
			this.onFail = onFail;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onFail;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failure sends the error to onFail, and the megabonus service is never called on
			// that path.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// _megaBonusService is read through self at run time, so it is the service the root
			// controller holds when this step runs.
			global::hxasync.Task<global::Unit> awaiter = this.self._megaBonusService.updateStateAfterPurchase().getAwaiter();
			// Both chained continuations are built with onFail alone.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_updateMegabonusAfterPurchase_33__Fun_0(this.onFail), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_updateMegabonusAfterPurchase_39__Fun(this.onFail), null, null);
			return null;
		}
		
	}
}
