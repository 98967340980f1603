/*
 * Holds one messaging subscription: the handler a caller registered, the function actually
 * invoked, and the runtime payload type. It defines equality over those three values so that a
 * matching subscription can be found again. The constructor fills the fields through a static
 * field-setting routine. The Haxe dynamic field-access overrides read and write those fields by
 * picking the member from the hash argument. Converting to other type arguments goes through
 * __hx_cast, which returns the same object when the arguments match and otherwise copies every
 * reported field into a blank instance.
 */
namespace lorvinor.messaging.messenger
{
	public class Subscription<TRawMessage, TRawPayload> : haxe.lang.HxObject, Subscription
	{
		/// <summary>
		/// Builds a blank instance with no fields set; the cast path uses it as the target that
		/// fields are then copied into.
		/// </summary>
		public Subscription(haxe.lang.EmptyObject empty) : base(empty)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Stores the three values by passing itself to the static routine below, which does the
		/// actual assignments.
		/// </summary>
		public Subscription(object originalHandler, haxe.lang.Function @delegate, System.Type payloadRuntimeType) : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				lorvinor.messaging.messenger.Subscription<object, object>.__hx_ctor_pf_messaging_messenger_Subscription<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (this) ), ((object) (originalHandler) ), ((haxe.lang.Function) (@delegate) ), ((global::System.Type) (payloadRuntimeType) ));
			}
		}
		
		
		/// <summary>
		/// Assigns all three fields with no checks, so null arguments are stored as null.
		/// </summary>
		public static  void __hx_ctor_pf_messaging_messenger_Subscription<TRawMessage_c, TRawPayload_c>(global::lorvinor.messaging.messenger.Subscription<TRawMessage_c, TRawPayload_c> __hx_this, object originalHandler, haxe.lang.Function @delegate, global::System.Type payloadRuntimeType)
		{
			unchecked
			{
				__hx_this.originalHandler = ((object) (originalHandler) );
				__hx_this.@delegate = ((haxe.lang.Function) (@delegate) );
				__hx_this.payloadRuntimeType = ((global::System.Type) (payloadRuntimeType) );
			}
		}
		
		
		/// <summary>
		/// Returns null for a null input; otherwise the instance itself decides whether it can be
		/// reused or must be copied for the requested type arguments.
		/// </summary>
		public static new  object __hx_cast<TRawMessage_c_c, TRawPayload_c_c>(global::lorvinor.messaging.messenger.Subscription me)
		{
			unchecked
			{
				if ((me == null)) {
					return default(object);
				}
				
				return me.pf_messaging_messenger_Subscription_cast<TRawMessage_c_c, TRawPayload_c_c>();
			}
		}
		
		
		/// <summary>
		/// The handler as the caller passed it; equals compares it with Reflect.compareMethods.
		/// </summary>
		public object originalHandler;
		
		/// <summary>
		/// The function compared alongside originalHandler in equals.
		/// </summary>
		public haxe.lang.Function @delegate;
		
		/// <summary>
		/// The payload type that must also be equal for two subscriptions to match.
		/// </summary>
		public global::System.Type payloadRuntimeType;
		
		public virtual  object pf_messaging_messenger_Subscription_cast<TRawMessage_c, TRawPayload_c>()
		{
			unchecked
			{
				// Example: a Subscription<string, int> cast to <string, int> returns itself, while
				// a cast to <object, object> falls through and yields a new object.
				if (( (( haxe.lang.Runtime.eq(typeof(TRawMessage), typeof(TRawMessage_c)) )) && (( haxe.lang.Runtime.eq(typeof(TRawPayload), typeof(TRawPayload_c)) )) )) {
					return this;
				}
				
				lorvinor.messaging.messenger.Subscription<TRawMessage_c, TRawPayload_c> result = new lorvinor.messaging.messenger.Subscription<TRawMessage_c, TRawPayload_c>(haxe.lang.EmptyObject.EMPTY);
				// The copy is shallow: each name reported by the field listing is read from this
				// and written into the blank instance, so both objects share the same handler,
				// delegate and type references.
				global::Array<object> @in = global::Reflect.fields(((object) (this) ));
				{
					int _g = 0;
					while (( _g < @in.length )) {
						string i = haxe.lang.Runtime.toString(@in[_g]);
							++ _g;
						global::Reflect.setField(((object) (result) ), ((string) (i) ), ((object) (global::Reflect.field(((object) (this) ), ((string) (i) ))) ));
					}
				}
				return ((object) (result) );
			}
		}
		
		
		/// <summary>
		/// Ignores T_c and casts to this instance's own type arguments, which always match, so it
		/// returns this.
		/// </summary>
		public virtual  object momo_IEquatable_cast<T_c>()
		{
			return this.pf_messaging_messenger_Subscription_cast<TRawMessage, TRawPayload>();
		}
		
		
		public virtual  bool equals(object other)
		{
			unchecked
			{
				return this.equals(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (other) ))) ));
			}
		}
		
		
		public virtual  bool equals(global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> other)
		{
			unchecked
			{
				// Two subscriptions are equal only when both functions compare equal as methods
				// and the payload types are equal; all three tests must hold.
				return ( global::Reflect.compareMethods(((object) (this.originalHandler) ), ((object) (other.originalHandler) )) && global::Reflect.compareMethods(((object) (this.@delegate) ), ((object) (other.@delegate) )) && momo.cs._CsType.CsType_Impl_.equals<object, object>(((object) (this.payloadRuntimeType) ), ((object) (other.payloadRuntimeType) )) );
			}
		}
		
		
		public virtual  int getHashCode()
		{
			unchecked
			{
				throw haxe.lang.HaxeException.wrap(((object) (new momo.cs.errors.NotImplementedException(((string) ("getHashCode") )))) );
			}
		}
		
		
		/// <summary>
		/// Float-path setter: only originalHandler is handled here, with the number stored as an
		/// object; every other hash goes to the base class.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 2002993017:
					{
						this.originalHandler = ((object) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic setter; the hash selects which of the three fields receives the value, and
		/// unknown hashes are passed to the base class.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1783637700:
					{
						this.payloadRuntimeType = ((global::System.Type) (value) );
						return value;
					}
					
					
					case 1510930245:
					{
						this.@delegate = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 2002993017:
					{
						this.originalHandler = ((object) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: the two method hashes return a closure bound to this instance, the three
		/// field hashes return the stored value, and anything else goes to the base.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 761843409:
					{
						return new haxe.lang.Closure(((object) (this) ), ((string) ("getHashCode") ), ((int) (761843409) ));
					}
					
					
					case 1072885311:
					{
						return new haxe.lang.Closure(((object) (this) ), ((string) ("equals") ), ((int) (1072885311) ));
					}
					
					
					case 1783637700:
					{
						return ((object) (this.payloadRuntimeType) );
					}
					
					
					case 1510930245:
					{
						return ((object) (this.@delegate) );
					}
					
					
					case 2002993017:
					{
						return ((object) (this.originalHandler) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 2002993017:
					{
						return global::haxe.lang.Runtime.toDouble(((object) (this.originalHandler) ));
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call entry; for equals, the single argument comes from dynargs[0] and is
		/// converted to this instance's type arguments before comparing.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 761843409:
					{
						return this.getHashCode();
					}
					
					
					case 1072885311:
					{
						return this.equals(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (dynargs[0]) ))) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reports the three field names, then the base class's names; this is the list the cast
		/// copy walks through Reflect.fields, so a field left out here is not copied.
		/// </summary>
		public override  void __hx_getFields(global::Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push(((object) ("payloadRuntimeType") ));
				baseArr.push(((object) ("delegate") ));
				baseArr.push(((object) ("originalHandler") ));
				base.__hx_getFields(baseArr);
			}
		}
	}
}
