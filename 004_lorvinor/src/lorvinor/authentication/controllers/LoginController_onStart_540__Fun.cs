using haxe.lang;
using hxasync;
using hxasync.tools;
using hxasync.utils;


namespace lorvinor.authentication.controllers{
	/// <summary>
	/// Rethrows an error of onStart through the async call stack, so that it is logged.
	/// </summary>
	public class LoginController_onStart_540__Fun : haxe.lang.Function {
		public   LoginController_onStart_540__Fun(object err) : base(0, 0) {
			this.err = err;
		}
		
		
		public override object __hx_invoke0_o() {
			global::hxasync.tools.AsyncCallStack.rethrowLogged(this.err);
			return default(object);
		}
		
		
		public object err;
		
	}
}
