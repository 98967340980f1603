using haxe.lang;
using hxasync;
using hxasync.tools;
using hxasync.utils;


namespace lorvinor.messaging{
	/// <summary>
	/// Rethrows an error of onLoggedOut through the async call stack, so that it is logged.
	/// </summary>
	public class MessagingServiceBase_onLoggedOut_540__Fun : haxe.lang.Function {
		public   MessagingServiceBase_onLoggedOut_540__Fun(object err) : base(0, 0) {
			this.err = err;
		}
		
		
		public override object __hx_invoke0_o() {
			global::hxasync.tools.AsyncCallStack.rethrowLogged(this.err);
			return default(object);
		}
		
		
		public object err;
		
	}
}
