namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using hxasync;
	
	
	public class LeagueEndBasePopupPresenter_showFinalAnimation_39__Fun : Function {
		
		/// <summary>
		/// Attached after the continuation of showFinalAnimation: an error thrown inside it goes to the catch.
		/// </summary>
		public LeagueEndBasePopupPresenter_showFinalAnimation_39__Fun(Function releaseRes) : base(1, 0) {
			this.releaseRes = releaseRes;
		}
		
		
		public Function releaseRes;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Task<object> task = ((Task<object>) (((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) ))) );
			if(task.get_isFaulted()) {
				this.releaseRes.__hx_invoke1_o(0d, task.get_error());
			}
			
			return default(object);
		}
	}
}
