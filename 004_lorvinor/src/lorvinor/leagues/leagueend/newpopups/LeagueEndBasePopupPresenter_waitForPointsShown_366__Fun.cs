namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	
	
	public class LeagueEndBasePopupPresenter_waitForPointsShown_366__Fun : Function {
		
		/// <summary>
		/// The catch of waitForPointsShown: an error goes on to the callback that fails the returned task.
		/// </summary>
		public LeagueEndBasePopupPresenter_waitForPointsShown_366__Fun(Function errorCallback) : base(1, 0) {
			this.errorCallback = errorCallback;
		}
		
		
		public Function errorCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object e = ((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) ));
			this.errorCallback.__hx_invoke1_o(0d, e);
			return default(object);
		}
	}
}
