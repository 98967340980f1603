/*
 * Runs when building the megabonus controller has failed. It logs the error, takes down any
 * controller already stored in slot 0 of the shared array, and completes the pending result with
 * null so that whoever awaits it carries on. The controller is held in an array passed in by
 * reference, so clearing the slot is seen by every holder of that array.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The megabonus controller could not be built: the error is logged, what was built goes, and the
	/// result is none, so the game goes on without the megabonus; an error that throws goes to
	/// handleErrorOnMegaBonus.
	/// </summary>
	public class RootController_tryCreateMegaBonusController_366__Fun : global::haxe.lang.Function
	{
		public RootController_tryCreateMegaBonusController_366__Fun(global::lorvinor.logic.megabonus.MegaBonusController[] megaBonusController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnMegaBonus, global::hxasync.TaskCompletionSource<global::lorvinor.logic.megabonus.MegaBonusController> completion) : base(1, 0)
		{
			this.megaBonusController = megaBonusController;
			this.self = self;
			this.handleErrorOnMegaBonus = handleErrorOnMegaBonus;
			this.completion = completion;
		}
		
		
		public global::lorvinor.logic.megabonus.MegaBonusController[] megaBonusController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnMegaBonus;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.logic.megabonus.MegaBonusController> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes either in the double slot or in the object slot. The runtime's
			// undefined marker in the object slot means the double is the real value, and it is
			// boxed here.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				global::lorvinor.log.PFLog.e("[RootController] The megabonus could not be opened.", error, null);
				// Only a controller that reached slot 0 is removed and disposed. With an empty
				// slot, only the log entry and the null result happen.
				if (( this.megaBonusController[0] != null ))
				{
					this.self.removeController(this.megaBonusController[0]);
					this.megaBonusController[0].Dispose();
					// Clearing the slot keeps a later call from removing or disposing the same
					// controller a second time.
					this.megaBonusController[0] = null;
				}
			
				// For a class type, default is null, which is the result meaning no megabonus.
				this.completion.setResult(default(global::lorvinor.logic.megabonus.MegaBonusController));
			}
			catch (global::System.Exception ex)
			{
				// A throw from any step above, setResult included, is stored as the current
				// exception. handleErrorOnMegaBonus then gets the wrapped Haxe value if there is
				// one, and otherwise the .NET exception itself.
				global::haxe.lang.Exceptions.exception = ex;
				this.handleErrorOnMegaBonus.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
