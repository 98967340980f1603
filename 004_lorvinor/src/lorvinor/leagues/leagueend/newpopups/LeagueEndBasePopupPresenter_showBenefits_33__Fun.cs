/*
 * Continuation of the showBenefits step. It receives the awaited task once that task is done. A
 * fault or cancellation goes on through releaseRes; otherwise the step's task source is resolved
 * with no value.
 */
namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using hxasync;
	
	
	public class LeagueEndBasePopupPresenter_showBenefits_33__Fun : Function {
		
		/// <summary>
		/// Runs on the continue press after the benefits: the step ends.
		/// </summary>
		public LeagueEndBasePopupPresenter_showBenefits_33__Fun(Function releaseRes, TaskCompletionSource<Unit> ___tcs, Function errorCallback) : base(1, 0) {
			this.releaseRes = releaseRes;
			this.___tcs = ___tcs;
			this.errorCallback = errorCallback;
		}
		
		
		public Function releaseRes;
		
		public TaskCompletionSource<Unit> ___tcs;
		
		public Function errorCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument comes either as an object or as a float, and the float slot is used
			// only when the dynamic slot holds Runtime.undefined.
			Task<Unit> task = ((Task<Unit>) (((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) ))) );
			// A cancelled task takes the same path as a faulted one and passes on the task's
			// error.
			if(task.get_isFaulted() || task.get_isCancelled()) {
				this.releaseRes.__hx_invoke1_o(0d, task.get_error());
				return default(object);
			}
			
			try {
				this.___tcs.setResult(default(Unit));
			}catch(global::System.Exception ex) {
				// If setResult throws, the exception is recorded. Its payload (the obj of a
				// HaxeException, else the exception itself) goes to errorCallback instead of
				// leaving the continuation.
				haxe.lang.Exceptions.@exception = ex;
				{
					object exc = (ex is HaxeException) ? ((HaxeException) (ex) ).obj : ex;
					this.errorCallback.__hx_invoke1_o(0d, exc);
				}
			}
			return default(object);
		}
	}
}
