/*
 * Inspects the task that a continuation of proceedRegisterOrJoinTableError produced; only a
 * faulted task reaches showLobbyCall, with the task's error as its argument.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of proceedRegisterOrJoinTableError: an error thrown inside it goes
	/// to showLobbyCall.
	/// </summary>
	public class RootController_proceedRegisterOrJoinTableError_39__Fun : global::haxe.lang.Function
	{
		public RootController_proceedRegisterOrJoinTableError_39__Fun(global::haxe.lang.Function showLobbyCall) : base(1, 0)
		{
			this.showLobbyCall = showLobbyCall;
		}
		
		
		public global::haxe.lang.Function showLobbyCall;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A cancelled task is not treated as a fault here, unlike the megabonus end, which
			// checks isCancelled as well.
			if (task.get_isFaulted())
			{
				this.showLobbyCall.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
