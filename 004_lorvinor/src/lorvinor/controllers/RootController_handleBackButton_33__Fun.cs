/*
 * Runs when the exit popup closes. The task yields an Array<bool>, and its first element decides
 * the outcome. When that element is true, the RootController's onExitGame signal is emitted; when
 * it is false, nothing happens. A faulted or cancelled popup task passes its error to onAllError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The exit popup was answered: when the player chose to quit, the game is told to exit.
	/// </summary>
	public class RootController_handleBackButton_33__Fun : global::haxe.lang.Function
	{
		public RootController_handleBackButton_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError) : base(1, 0)
		{
			this.self = self;
			this.onAllError = onAllError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Array<bool>> task = ((global::hxasync.Task<global::Array<bool>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Only element 0 is read; any other elements are ignored.
			if (task.get_result().@value[0])
			{
				this.self.onExitGame.emit();
			}
			
			return null;
		}
		
	}
}
