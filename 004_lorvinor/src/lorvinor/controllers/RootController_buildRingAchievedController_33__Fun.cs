/*
 * Receives the task that builds a ring achieved controller, stores the built controller on the
 * root controller and then completes the awaiting completion source. Faults, cancellations and a
 * throwing setResult all go to onError1.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The ring achieved controller is built: it is kept until its animation starts.
	/// </summary>
	public class RootController_buildRingAchievedController_33__Fun : global::haxe.lang.Function
	{
		public RootController_buildRingAchievedController_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::Unit> completion) : base(1, 0)
		{
			this.self = self;
			this.onError1 = onError1;
			this.completion = completion;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.rings.ringcompletion.RingAchievedController> task = ((global::hxasync.Task<global::heat.rings.ringcompletion.RingAchievedController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A cancelled task is treated like a faulted one, and nothing is stored or completed
			// in that case.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The field is set before the completion is signalled, so a waiter resumed by it finds
			// the controller already in place.
			this.self._ringAchievedController = task.get_result().@value;
			try
			{
				this.completion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The caught exception is kept in the static Exceptions.exception field, and a
				// HaxeException is unwrapped to its obj before being passed on.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError1.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
