/*
 * First step after launchMegabonus asks for its controller. It either ends the launch at once or
 * runs the controller and waits for the player's outcome. A failed or cancelled build goes to
 * onSpinFail. A null controller completes the shared completion and no wheel is shown. Otherwise
 * the controller is added to the root, and its result task is followed by
 * RootController_launchMegabonus_33__Fun_0. That step gets every captured handler and the
 * completion, so it can finish the launch.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The megabonus controller is ready (none when it could not be built): it runs the wheel until the
	/// player is done.
	/// </summary>
	public class RootController_launchMegabonus_33__Fun : global::haxe.lang.Function
	{
		public RootController_launchMegabonus_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onSpinFail, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onSpinFail = onSpinFail;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onSpinFail;
		
		/// <summary>
		/// The one completion that every path of launchMegabonus sets when it ends normally.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.logic.megabonus.MegaBonusController> task = ((global::hxasync.Task<global::lorvinor.logic.megabonus.MegaBonusController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onSpinFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.logic.megabonus.MegaBonusController megaBonusController = task.get_result().@value;
			if (( megaBonusController == null ))
			{
				try
				{
					// Completing here ends launchMegabonus for whoever awaits it. If setResult
					// throws, the catch below reports the error instead of letting it rise.
					this.completion.setResult(global::Unit.NOTHING);
				}
				catch (global::System.Exception ex)
				{
					global::haxe.lang.Exceptions.exception = ex;
					// A HaxeException is unwrapped to the value it carries. Any other exception is
					// passed on as it is.
					this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
				}
			
				return null;
			}
			
			// The controller is added before its result is awaited. The next step removes it and
			// disposes it.
			this.self.addController(megaBonusController);
			global::hxasync.Task<global::heat.megabonus.MegaBonusPopupResultType> awaiter = megaBonusController.get_result().getAwaiter();
			// The second continueWith is given only onSpinFail, not the completion or onError.
			global::hxasync.tools.AsyncCallStack.csWrap<global::heat.megabonus.MegaBonusPopupResultType>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_launchMegabonus_33__Fun_0(megaBonusController, this.self, this.onSpinFail, this.completion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_launchMegabonus_39__Fun_2(this.onSpinFail), null, null);
			return null;
		}
		
	}
}
