/*
 * Writes the value the look-up hands to it into slot 0 of a one-element array that it shares with
 * its creator. The creator reads the found set from that slot after the call returns.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The out-callback of the dictionary look-up: keeps the subscription set found.
	/// </summary>
	public class BaseMessenger_ensureHasSubscriptionSetForType_90__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_ensureHasSubscriptionSetForType_90__Fun(global::momo.cs.CsCustomSet<object>[] found) : base(1, 0) {
			this.found = found;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object value = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// The cast throws InvalidCastException if the value is not a CsCustomSet<object>. Each
			// call overwrites slot 0.
			this.found[0] = ((global::momo.cs.CsCustomSet<object>) (value) );
			return null;
		}
		
		
		public global::momo.cs.CsCustomSet<object>[] found;
		
	}
}
