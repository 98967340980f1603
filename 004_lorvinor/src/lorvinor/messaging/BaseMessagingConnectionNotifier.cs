/*
 * Holds the messaging layer's connection signals and the JSON conversion of incoming messages. The
 * notifier creates three signals in its constructor, fires them from onConnected,
 * onConnectAttemptFailed and onConnectAttemptFailedUnexpectedly, and exposes them to listeners
 * through getters. The converter builds a ParsedRawMessage from the id, type and payload of a DTO
 * returned by getRawPayload, keeping the payload untyped inside a JsonPayload. It later maps that
 * payload onto a requested class with a DataMapper. Both conversion steps report their failures as
 * MessageConvertException, and JsonPayload is a one-field holder the DataMapper can fill from data
 * carrying a token field.
 */
using System;
using haxe.lang;
using momo.signals;
using momo.cs.errors;
using messaging;
namespace lorvinor.messaging{
	/// <summary>
	/// Listeners subscribe through the get_ methods and producers call the on methods. The backing
	/// signals are created once by the constructor and are replaced only through __hx_setField.
	/// </summary>
	public class BaseMessagingConnectionNotifier : global::haxe.lang.HxObject, global::lorvinor.messaging.IMessagingConnectionNotifier{
		/// <summary>
		/// Leaves all three signals null, so the getters return null and the on methods would fail
		/// on the null field until the signals are set.
		/// </summary>
		public BaseMessagingConnectionNotifier(global::haxe.lang.EmptyObject empty){
		}


		public BaseMessagingConnectionNotifier(){
			global::lorvinor.messaging.BaseMessagingConnectionNotifier.__hx_ctor_pf_messaging_BaseMessagingConnectionNotifier(this);
		}


		/// <summary>
		/// Failure signals carry an object payload, so either exception type can be emitted on
		/// them.
		/// </summary>
		public static void __hx_ctor_pf_messaging_BaseMessagingConnectionNotifier(global::lorvinor.messaging.BaseMessagingConnectionNotifier __hx_this){
			__hx_this._connected = momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._connectAttemptFailedUnexpectedly = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._connectAttemptFailed = momo.signals._Signal1.Signal1_Impl_._new<object>();
		}


		public global::momo.signals.SignalBase0 _connected;
		
		public global::momo.signals.SignalBase1<object> _connectAttemptFailedUnexpectedly;
		
		public global::momo.signals.SignalBase1<object> _connectAttemptFailed;
		
		public virtual global::momo.signals.SignalBase0 get_connected(){
			return this._connected;
		}


		public virtual global::momo.signals.SignalBase1<object> get_connectAttemptFailedUnexpectedly(){
			return this._connectAttemptFailedUnexpectedly;
		}


		public virtual global::momo.signals.SignalBase1<object> get_connectAttemptFailed(){
			return this._connectAttemptFailed;
		}


		public virtual void onConnected(){
			this._connected.emit();
		}


		/// <summary>
		/// Emits the MessagingException itself as the signal's object payload.
		/// </summary>
		public virtual void onConnectAttemptFailed(global::messaging.MessagingException ex){
			this._connectAttemptFailed.emit(ex);
		}


		/// <summary>
		/// Unexpected CsExceptions go to a separate signal from MessagingExceptions, so listeners
		/// can tell the two kinds of failure apart.
		/// </summary>
		public virtual void onConnectAttemptFailedUnexpectedly(global::momo.cs.errors.CsException ex){
			this._connectAttemptFailedUnexpectedly.emit(ex);
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 1538276927:
				{
					// An untyped SignalBase1 is converted to SignalBase1<object> through __hx_cast
					// before it is stored.
					this._connectAttemptFailed = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1879619453:
				{
					this._connectAttemptFailedUnexpectedly = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 2123980426:
				{
					this._connected = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// Hashes of the on and get_ methods return bound closures, and the underscore fields
		/// return their signals directly. Three further hashes return a signal by calling its
		/// getter, and anything else goes to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 53556317:
				{
					return new global::haxe.lang.Closure(this, "onConnectAttemptFailedUnexpectedly", 53556317);
				}
				
				
				case 370731807:
				{
					return new global::haxe.lang.Closure(this, "onConnectAttemptFailed", 370731807);
				}
				
				
				case 1161414058:
				{
					return new global::haxe.lang.Closure(this, "onConnected", 1161414058);
				}
				
				
				case 1538276927:
				{
					return this._connectAttemptFailed;
				}
				
				
				case 1879619453:
				{
					return this._connectAttemptFailedUnexpectedly;
				}
				
				
				case 2123980426:
				{
					return this._connected;
				}
				
				
				case 800149993:
				{
					return new global::haxe.lang.Closure(this, "get_connectAttemptFailed", 800149993);
				}
				
				
				case 1830106208:
				{
					return this.get_connectAttemptFailed();
				}
				
				
				case 1554883111:
				{
					return new global::haxe.lang.Closure(this, "get_connectAttemptFailedUnexpectedly", 1554883111);
				}
				
				
				case 2111232798:
				{
					return this.get_connectAttemptFailedUnexpectedly();
				}
				
				
				case 1683666592:
				{
					return new global::haxe.lang.Closure(this, "get_connected", 1683666592);
				}
				
				
				case 586605257:
				{
					return this.get_connected();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// The on methods return nothing, so their cases break and the method returns null at the
		/// end, whereas the getter cases return the signal.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash){
				case 53556317:
				{
					this.onConnectAttemptFailedUnexpectedly(((global::momo.cs.errors.CsException) (dynargs[0]) ));
					break;
				}
				
				
				case 370731807:
				{
					this.onConnectAttemptFailed(((global::messaging.MessagingException) (dynargs[0]) ));
					break;
				}
				
				
				case 1161414058:
				{
					this.onConnected();
					break;
				}
				
				
				case 800149993:
				{
					return this.get_connectAttemptFailed();
				}
				
				
				case 1554883111:
				{
					return this.get_connectAttemptFailedUnexpectedly();
				}
				
				
				case 1683666592:
				{
					return this.get_connected();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}


		/// <summary>
		/// Lists both the underscore backing fields and the public names without an underscore,
		/// then appends the base's fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_connectAttemptFailed");
			baseArr.push("_connectAttemptFailedUnexpectedly");
			baseArr.push("_connected");
			baseArr.push("connectAttemptFailed");
			baseArr.push("connectAttemptFailedUnexpectedly");
			baseArr.push("connected");
			base.__hx_getFields(baseArr);
		}
	}
}

namespace lorvinor.messaging{
	/// <summary>
	/// Converts TRawMessage into JsonPayload messages. getRawPayload throws in this class, so
	/// getParsedRawMessage succeeds only when a derived class overrides it.
	/// </summary>
	public class SlotomaniaJsonConverter<TRawMessage> : global::hxautofac.IInjectable, global::messaging.IMessageConverter<TRawMessage, JsonPayload>{
		public SlotomaniaJsonConverter(){
		}


		/// <summary>
		/// The DTO's payload is placed in a JsonPayload unchanged. The id, type, that payload and
		/// the original raw message together form the result.
		/// </summary>
		public virtual global::messaging.ParsedRawMessage<TRawMessage, global::lorvinor.messaging.JsonPayload> getParsedRawMessage(TRawMessage rawMessage){
			try {
				global::lorvinor.messaging.SlotomaniaJsonMessageDto slotomaniaJsonMessageDto = this.getRawPayload(rawMessage);
				global::lorvinor.messaging.JsonPayload jsonPayload = new global::lorvinor.messaging.JsonPayload().setToken(slotomaniaJsonMessageDto.payload);
				return new global::messaging.ParsedRawMessage<TRawMessage, global::lorvinor.messaging.JsonPayload>(slotomaniaJsonMessageDto.id, slotomaniaJsonMessageDto.type, jsonPayload, rawMessage);
			}
			catch (global::System.Exception __ex_at){
				// Records the caught exception in Exceptions.exception, then unwraps a
				// HaxeException to the object it carries, so the wrapping below sees the value
				// that was thrown. The NotImplementedException from getRawPayload therefore also
				// leaves as a MessageConvertException carrying its message.
				global::haxe.lang.Exceptions.exception = __ex_at;
				object __temp_catchallException1 = __ex_at;
				if (( __temp_catchallException1 is global::haxe.lang.HaxeException )){
					__temp_catchallException1 = ((global::haxe.lang.HaxeException) (((object) (__ex_at) )) ).obj;
				}

				object e = __temp_catchallException1;
				global::momo.cs.errors.CsException csException = global::momo.cs.errors.CsException.wrap(e);
				throw global::haxe.lang.HaxeException.wrap(((object)(new global::messaging.MessageConvertException(csException.message, csException))));
			}

		}


		/// <summary>
		/// Maps the untyped token onto payloadClass with a new DataMapper on each call, created
		/// with a null config, then casts the result to TPayload.
		/// </summary>
		public virtual TPayload getPayload<TPayload>(global::System.Type payloadClass, global::messaging.ParsedRawMessage<TRawMessage, global::lorvinor.messaging.JsonPayload> parsedRawMessage){
			try {
				object json = parsedRawMessage.rawPayload.token;
				global::haxe.lang.Null<bool> config = default(global::haxe.lang.Null<bool>);
				global::coma.mapper.DataMapper mapper = new global::coma.mapper.DataMapper(config);
				object data = mapper.create<TPayload>(json, payloadClass);
				return global::haxe.lang.Runtime.genericCast<TPayload>(data);
			}
			catch (global::System.Exception __ex_at){
				global::haxe.lang.Exceptions.exception = __ex_at;
				object __temp_catchallException1 = __ex_at;
				if (( __temp_catchallException1 is global::haxe.lang.HaxeException )){
					__temp_catchallException1 = ((global::haxe.lang.HaxeException) (((object) (__ex_at) )) ).obj;
				}

				object e = __temp_catchallException1;
				// The thrown object is wrapped as a CsException, so any error leaves this method as
				// a MessageConvertException.
				global::momo.cs.errors.CsException csException = global::momo.cs.errors.CsException.wrap(e);
				throw global::haxe.lang.HaxeException.wrap(((object)(new global::messaging.MessageConvertException(csException.message, csException))));
			}

		}


		public virtual global::lorvinor.messaging.SlotomaniaJsonMessageDto getRawPayload(TRawMessage rawMessage){
			throw global::haxe.lang.HaxeException.wrap(((object)(new global::momo.cs.errors.NotImplementedException("SlotomaniaJsonMessageDto"))));
		}
	}
}

namespace lorvinor.messaging{
	/// <summary>
	/// Payload holder whose token stays untyped until getPayload maps it onto a concrete class.
	/// </summary>
	public class JsonPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData{
		public JsonPayload(global::haxe.lang.EmptyObject empty){
		}


		public JsonPayload(){
			global::lorvinor.messaging.JsonPayload.__hx_ctor_pf_messaging_JsonPayload(this);
		}


		public static void __hx_ctor_pf_messaging_JsonPayload(global::lorvinor.messaging.JsonPayload __hx_this){
		}


		public object token;
		
		/// <summary>
		/// Returns this so the call can be chained straight after construction, as
		/// getParsedRawMessage does.
		/// </summary>
		public virtual global::lorvinor.messaging.JsonPayload setToken(object token){
			this.token = token;
			return this;
		}


		/// <summary>
		/// Copies token only when the incoming data has a token field, reading it through the
		/// mapper's __getField. Otherwise the current value, null for a new instance, is kept.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data){
			if (global::Reflect.hasField(__data, "token")){
				this.token = __context.__getField(__data, "token");
			}
			
		}


		/// <summary>
		/// Nothing needs resolving after mapping, so the body is empty.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data){
		}


		/// <summary>
		/// A double written through the float path is stored boxed in the object-typed token.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			if (hash == 338395897){
				this.token = value;
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			if (hash == 338395897){
				this.token = value;
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 576711671:
				{
					return new global::haxe.lang.Closure(this, "setToken", 576711671);
				}
				
				
				case 338395897:
				{
					return this.token;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			if (hash == 338395897){
				return ((double)(global::haxe.lang.Runtime.toDouble(this.token)));
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}


		/// <summary>
		/// __resolveFrom and __mapFrom take the mapper and the data from the first two arguments
		/// and return null, while setToken returns the payload for chaining.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash){
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 576711671:
				{
					return this.setToken(dynargs[0]);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}


		/// <summary>
		/// Pushes token before the base adds its own fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("token");
			base.__hx_getFields(baseArr);
		}
	}
}
