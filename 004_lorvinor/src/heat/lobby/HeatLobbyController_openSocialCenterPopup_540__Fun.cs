using haxe.lang;
using hxasync;
using hxasync.tools;
using hxasync.utils;


namespace heat.lobby{
	/// <summary>
	/// Rethrows an error of openSocialCenterPopup through the async call stack, so that it is logged.
	/// </summary>
	public class HeatLobbyController_openSocialCenterPopup_540__Fun : haxe.lang.Function {
		public   HeatLobbyController_openSocialCenterPopup_540__Fun(object err) : base(0, 0) {
			this.err = err;
		}
		
		
		public override object __hx_invoke0_o() {
			global::hxasync.tools.AsyncCallStack.rethrowLogged(this.err);
			return default(object);
		}
		
		
		public object err;
		
	}
}
