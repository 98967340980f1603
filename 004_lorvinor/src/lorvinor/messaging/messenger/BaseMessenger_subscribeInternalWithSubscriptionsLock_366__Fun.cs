namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The catch of subscribeInternalWithSubscriptionsLock: an error that nothing handled fails the returned task.
	/// </summary>
	public class BaseMessenger_subscribeInternalWithSubscriptionsLock_366__Fun : global::haxe.lang.Function {
		public BaseMessenger_subscribeInternalWithSubscriptionsLock_366__Fun(global::haxe.lang.Function setException) : base(1, 0) {
			this.setException = setException;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.setException.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function setException;
		
	}
}
