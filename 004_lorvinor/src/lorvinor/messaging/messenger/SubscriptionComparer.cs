/*
 * Compares two subscriptions for an object-typed equality-comparer interface by converting each
 * argument to this comparer's type arguments and delegating to Subscription.equals. The comparer
 * keeps no state of its own, so any instance with the same type arguments behaves the same way.
 * Its casting helpers mirror those of Subscription: they reuse this instance when the type
 * arguments match and otherwise copy the reported fields into a blank instance. The Haxe
 * dynamic-access overrides expose both operations as closures and route dynamic calls to the typed
 * overloads.
 */
namespace lorvinor.messaging.messenger
{
	public class SubscriptionComparer<TRawMessage, TRawPayload> : haxe.lang.HxObject, SubscriptionComparer, global::momo.IEqualityComparer<object>
	{
		/// <summary>
		/// Blank instance used as the copy target when casting to other type arguments.
		/// </summary>
		public SubscriptionComparer(haxe.lang.EmptyObject empty) : base(empty)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Runs the static constructor routine, which sets nothing because the comparer declares no
		/// fields.
		/// </summary>
		public SubscriptionComparer() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				lorvinor.messaging.messenger.SubscriptionComparer<object, object>.__hx_ctor_pf_messaging_messenger_SubscriptionComparer<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.SubscriptionComparer<TRawMessage, TRawPayload>) (this) ));
			}
		}
		
		
		public static  void __hx_ctor_pf_messaging_messenger_SubscriptionComparer<TRawMessage_c, TRawPayload_c>(global::lorvinor.messaging.messenger.SubscriptionComparer<TRawMessage_c, TRawPayload_c> __hx_this)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Null in gives null out; otherwise the instance's own cast method decides between reuse
		/// and copy.
		/// </summary>
		public static new  object __hx_cast<TRawMessage_c_c, TRawPayload_c_c>(global::lorvinor.messaging.messenger.SubscriptionComparer me)
		{
			unchecked
			{
				if ((me == null)) {
					return default(object);
				}
				
				return me.pf_messaging_messenger_SubscriptionComparer_cast<TRawMessage_c_c, TRawPayload_c_c>();
			}
		}
		
		
		public virtual  object pf_messaging_messenger_SubscriptionComparer_cast<TRawMessage_c, TRawPayload_c>()
		{
			unchecked
			{
				// Example: a SubscriptionComparer<string, int> asked for <string, int> returns
				// itself, while one asked for <object, int> builds a new comparer.
				if (( (( haxe.lang.Runtime.eq(typeof(TRawMessage), typeof(TRawMessage_c)) )) && (( haxe.lang.Runtime.eq(typeof(TRawPayload), typeof(TRawPayload_c)) )) )) {
					return this;
				}
				
				// No fields are declared here, so the loop copies only whatever names the base
				// class reports.
				lorvinor.messaging.messenger.SubscriptionComparer<TRawMessage_c, TRawPayload_c> result = new lorvinor.messaging.messenger.SubscriptionComparer<TRawMessage_c, TRawPayload_c>(haxe.lang.EmptyObject.EMPTY);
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
		/// T_c is not used; the cast targets this comparer's own type arguments, which always
		/// match, so this is returned.
		/// </summary>
		public virtual  object momo_IEqualityComparer_cast<T_c>()
		{
			return this.pf_messaging_messenger_SubscriptionComparer_cast<TRawMessage, TRawPayload>();
		}
		
		
		/// <summary>
		/// Untyped entry: both arguments pass through Subscription.__hx_cast to this comparer's
		/// type arguments, and then the typed overload compares them.
		/// </summary>
		public virtual  bool equals_2(object a, object b)
		{
			unchecked
			{
				return this.equals_2(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (a) ))) ), ((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (b) ))) ));
			}
		}
		
		
		/// <summary>
		/// Equality is exactly Subscription.equals on a with b as the argument: the same original
		/// handler, the same delegate and the same payload type.
		/// </summary>
		public virtual  bool equals_2(global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> a, global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> b)
		{
			unchecked
			{
				return a.equals(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (b) ));
			}
		}
		
		
		/// <summary>
		/// Converts the argument the same way as equals_2 before handing it to the typed overload.
		/// </summary>
		public virtual  int getHashCode_1(object a)
		{
			unchecked
			{
				return this.getHashCode_1(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (a) ))) ));
			}
		}
		
		
		public virtual  int getHashCode_1(global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> a)
		{
			unchecked
			{
				throw haxe.lang.HaxeException.wrap(((object) ("Not implemented") ));
			}
		}
		
		
		/// <summary>
		/// Dynamic getter returning a closure bound to this comparer for either method hash; other
		/// hashes go to the base class.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1429901042:
					{
						return new haxe.lang.Closure(((object) (this) ), ((string) ("equals_2") ), ((int) (1429901042) ));
					}
					
					
					case 1951873027:
					{
						return new haxe.lang.Closure(((object) (this) ), ((string) ("getHashCode_1") ), ((int) (1951873027) ));
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call entry; equals_2 reads two arguments from dynargs[0] and dynargs[1] and
		/// getHashCode_1 reads one, each cast to this comparer's type arguments first.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1429901042:
					{
						return this.equals_2(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (dynargs[0]) ))) ), ((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (dynargs[1]) ))) ));
					}
					
					
					case 1951873027:
					{
						return this.getHashCode_1(((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (lorvinor.messaging.messenger.Subscription<object, object>.__hx_cast<TRawMessage, TRawPayload>(((global::lorvinor.messaging.messenger.Subscription) (dynargs[0]) ))) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
	}
}
