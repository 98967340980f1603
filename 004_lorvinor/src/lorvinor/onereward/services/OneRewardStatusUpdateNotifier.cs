/*
 * Holds the most recent one-reward status update and pushes each new update to every subscribed
 * handler. A new subscriber is called at once with the stored value, which is NoStatus until
 * dispatchUpdate first runs, so it does not have to wait for the next change.
 * subscribeForStatusUpdate returns a disposable whose disposal removes that handler from the same
 * list that dispatchUpdate walks.
 */
using System;

using haxe.lang;
using hxautofac;
using lorvinor.utils;

namespace lorvinor.onereward.services
{
	public class OneRewardStatusUpdateNotifier : HxObject, IInjectable, lorvinor.onereward.services.IOneRewardUpdateDispatcher, lorvinor.onereward.services.IOneRewardStatusUpdateNotifier
	{
		public OneRewardStatusUpdateNotifier(EmptyObject empty)
		{
		}
		
		
		public OneRewardStatusUpdateNotifier()
		{
			#line 7 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier.__hx_ctor_pf_onereward_services_OneRewardStatusUpdateNotifier(this);
		}
		
		
		public static void __hx_ctor_pf_onereward_services_OneRewardStatusUpdateNotifier(global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier __hx_this)
		{
			#line 8 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			// With NoStatus as the starting value, a subscriber that arrives before any dispatch
			// is still called once, with NoStatus.
			__hx_this._lastValue = global::lorvinor.onereward.services.OneRewardStatusUpdate.NoStatus;
			#line 9 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			__hx_this._subscribers = new Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// The handler is added before it is called with the last value, so a dispatch triggered
		/// from inside that call reaches it as well. Subscribing the same handler twice adds two
		/// entries, and each entry is called on every dispatch.
		/// </summary>
		public virtual global::System.IDisposable subscribeForStatusUpdate(global::haxe.lang.Function handler)
		{
			#line 12 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier _gthis = this;
			#line 13 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			this._subscribers.push(handler);
			#line 14 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			object arg = this._lastValue;
			
			#line 14 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			// The handler receives its argument in the boxed slot; the double slot is left at 0.
			handler.__hx_invoke1_o(default(double), arg);
			#line 19 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			// Closure bound to this handler and this notifier; disposing the returned object runs
			// it and removes the handler.
			global::haxe.lang.Function __temp_bindClosure3 = ((global::haxe.lang.Function) (new global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier_subscribeForStatusUpdate_18__Fun(handler, _gthis)) );
			#line 19 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			return new global::lorvinor.utils.DisposeAction(__temp_bindClosure3);
		}
		
		
		/// <summary>
		/// The update is stored before anyone is notified, so a handler that subscribes during
		/// dispatch is first called with this new value.
		/// </summary>
		public virtual void dispatchUpdate(global::lorvinor.onereward.services.OneRewardStatusUpdate update)
		{
			#line 24 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			this._lastValue = update;
			#line 26 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			{
				#line 26 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
				int _g = 0;
				#line 26 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
				Array<object> _g1 = this._subscribers;
				#line 26 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
				// Length is read on every pass, so handlers added during dispatch are called in
				// the same pass.
				while (( _g < _g1.length ))
				{
					#line 26 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
					global::haxe.lang.Function handler = ((global::haxe.lang.Function) (_g1[_g]) );
					
					#line 26 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
					++ _g;
					#line 27 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
					handler.__hx_invoke1_o(default(double), ((object) (update) ));
					// If the list shifted during the call, step back so the next handler is not skipped.
					if ( ! global::System.Object.ReferenceEquals(_g1[(_g - 1)], handler) )
					{
						-- _g;
					}
				}
			}
		}
		
		/// <summary>
		/// Replaces either field by name hash; the subscriber value is cast to Array&lt;object&gt;
		/// through __hx_cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1510484220:
				{
					this._lastValue = ((global::lorvinor.onereward.services.OneRewardStatusUpdate) (value) );
					#line 4 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
					return value;
				}
				
				
				case 2108883852:
				{
					this._subscribers = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					#line 4 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods are returned as bound Closure objects and fields as their current values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1113886819:
				{
					return new global::haxe.lang.Closure(this, "dispatchUpdate", 1113886819);
				}
				
				
				case 1510484220:
				{
					return this._lastValue;
				}
				
				
				case 1921355610:
				{
					return new global::haxe.lang.Closure(this, "subscribeForStatusUpdate", 1921355610);
				}
				
				
				case 2108883852:
				{
					return this._subscribers;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// dispatchUpdate returns void and ends with null; subscribeForStatusUpdate returns its
		/// disposable.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 1113886819:
				{
					this.dispatchUpdate(((global::lorvinor.onereward.services.OneRewardStatusUpdate) (dynargs[0]) ));
					break;
				}
				
				
				case 1921355610:
				{
					return this.subscribeForStatusUpdate(((global::haxe.lang.Function) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_lastValue");
			baseArr.push("_subscribers");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		#line 4 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
		/// <summary>
		/// Handlers kept in subscription order, which is the order dispatchUpdate calls them in.
		/// </summary>
		public Array<object> _subscribers;
		
		#line 5 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
		/// <summary>
		/// Last update passed to dispatchUpdate, or NoStatus before the first one; replayed to each
		/// new subscriber.
		/// </summary>
		public global::lorvinor.onereward.services.OneRewardStatusUpdate _lastValue;
	}
}
