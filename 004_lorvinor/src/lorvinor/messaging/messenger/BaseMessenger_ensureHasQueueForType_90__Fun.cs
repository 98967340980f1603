namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The out-callback of the dictionary look-up: keeps the queue of unhandled messages found.
	/// </summary>
	public class BaseMessenger_ensureHasQueueForType_90__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_ensureHasQueueForType_90__Fun(global::Array<object>[] found) : base(1, 0) {
			this.found = found;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object value = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.found[0] = ((global::Array<object>) (value) );
			return null;
		}
		
		
		public global::Array<object>[] found;
		
	}
}
