namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The handler call as the delegate the message-handler task factory starts.
	/// </summary>
	public class BaseMessenger_invokeHandlerAsync_381__Fun : global::haxe.lang.Function {
		public BaseMessenger_invokeHandlerAsync_381__Fun(global::haxe.lang.Function arrowFunction) : base(0, 0) {
			this.arrowFunction = arrowFunction;
		}
		
		
		public override object __hx_invoke0_o() {
			return this.Delegate();
		}
		
		
		public global::hxasync.Task<bool> Delegate() {
			return ((global::hxasync.Task<bool>) (this.arrowFunction.__hx_invoke0_o()) );
		}
		
		
		public global::haxe.lang.Function arrowFunction;
		
	}
}
