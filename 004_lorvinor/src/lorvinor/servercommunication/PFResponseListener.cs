/*
 * Holds the onComplete and onError signals for one request, plus the response message. Fields are
 * also read and written by name through __hx_getField and __hx_setField, which switch on the hash
 * of the name and hand any unknown one to the base.
 */
using System;

namespace lorvinor.servercommunication {
	/// <summary>
	/// Carries the two signals that RequestManager fires for one request; processRequest subscribes
	/// to both and removes its handler after the first signal.
	/// </summary>
	public class PFResponseListener : haxe.lang.HxObject {
		
		public PFResponseListener(haxe.lang.EmptyObject empty) {
		}
		
		public PFResponseListener() {
			lorvinor.servercommunication.PFResponseListener.__hx_ctor_pf_servercommunication_PFResponseListener(this);
		}
		
		public static void __hx_ctor_pf_servercommunication_PFResponseListener(lorvinor.servercommunication.PFResponseListener __hx_this) {
			// Both signals are made in setup, so a listener built with the empty constructor has
			// null signals.
			__hx_this.onError = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onComplete = momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		
		public momo.signals.SignalBase1<object> onComplete;
		public momo.signals.SignalBase1<object> onError;
		public lorvinor.servercommunication.PFResponseMessage responseMessage;
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 157772329:
				{
					// A value set by name must be a SignalBase1 and is cast to the object-typed
					// signal; anything else fails here.
					this.onError = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1568593144:
				{
					this.onComplete = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 2060644678:
				{
					this.responseMessage = ((lorvinor.servercommunication.PFResponseMessage) (value) );
					return value;
				}
				
				
				default:
				{
					// Names this class does not know fall through to the base so that its fields
					// stay reachable.
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 157772329:
				{
					return this.onError;
				}
				
				
				case 1568593144:
				{
					return this.onComplete;
				}
				
				
				case 2060644678:
				{
					return this.responseMessage;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Adds this class's field names before the base's, so anything walking the fields by
			// name sees all three.
			baseArr.push("responseMessage");
			baseArr.push("onError");
			baseArr.push("onComplete");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
