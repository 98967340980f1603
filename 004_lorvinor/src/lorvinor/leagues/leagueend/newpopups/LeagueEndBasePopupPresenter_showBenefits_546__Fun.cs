/*
 * Ends showBenefits on failure. The error it receives is set on the task completion source, so the
 * task that callers await fails with that error.
 */
namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using hxasync;
	
	
	public class LeagueEndBasePopupPresenter_showBenefits_546__Fun : Function {
		
		/// <summary>
		/// Holds the task source that this callback fails when showBenefits fails.
		/// </summary>
		public LeagueEndBasePopupPresenter_showBenefits_546__Fun(TaskCompletionSource<Unit> ___tcs) : base(1, 0) {
			this.___tcs = ___tcs;
		}
		
		
		public TaskCompletionSource<Unit> ___tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The error may arrive boxed as a float, with the object slot left undefined.
			object e = ((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) ));
			this.___tcs.setError(e);
			return default(object);
		}
	}
}
