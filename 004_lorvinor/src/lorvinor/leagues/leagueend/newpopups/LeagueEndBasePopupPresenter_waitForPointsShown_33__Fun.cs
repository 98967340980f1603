/*
 * Continuation of the waitForPointsShown step. A faulted or cancelled awaited task sends its error
 * to releaseRes; a successful one resolves the step's task source with no value.
 */
namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using hxasync;
	
	
	public class LeagueEndBasePopupPresenter_waitForPointsShown_33__Fun : Function {
		
		/// <summary>
		/// Runs when the scene raised "crownsReadyToCollect": the points are shown and the crowns may fly.
		/// </summary>
		public LeagueEndBasePopupPresenter_waitForPointsShown_33__Fun(Function releaseRes, TaskCompletionSource<Unit> ___tcs) : base(1, 0) {
			this.releaseRes = releaseRes;
			this.___tcs = ___tcs;
		}
		
		
		public Function releaseRes;
		
		public TaskCompletionSource<Unit> ___tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The dynamic slot is used unless it holds Runtime.undefined, in which case the float
			// slot is used.
			Task<Unit> task = ((Task<Unit>) (((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) ))) );
			if(task.get_isFaulted() || task.get_isCancelled()) {
				this.releaseRes.__hx_invoke1_o(0d, task.get_error());
				return default(object);
			}
			
			// Unlike the other step continuations, this setResult has no try/catch and no
			// errorCallback, so an exception from it leaves this method.
			this.___tcs.setResult(default(Unit));
			return default(object);
		}
	}
}
