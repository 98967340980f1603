using haxe.lang;
using hxasync;
using hxasync.tools;
using hxasync.utils;


namespace lorvinor.authentication.controllers{
	/// <summary>
	/// The end of onFBLoginClicked, which nobody awaits: the error is rethrown on a zero-delay timer, so it
	/// surfaces outside the current continuation.
	/// </summary>
	public class LoginController_onFBLoginClicked_535__Fun : haxe.lang.Function {
		public   LoginController_onFBLoginClicked_535__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
				global::hxasync.utils.TimerUtil.delay(new global::lorvinor.authentication.controllers.LoginController_onFBLoginClicked_540__Fun(((object) (err) )), 0);
				return default(object);
			}
		}
		
		
		public static global::lorvinor.authentication.controllers.LoginController_onFBLoginClicked_535__Fun __hx_current;
		
	}
}
