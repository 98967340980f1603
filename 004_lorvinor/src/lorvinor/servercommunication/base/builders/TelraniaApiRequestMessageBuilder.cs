/*
 * Builds TelraniaApiRequestMessage objects in a fluent style. The constructor passes the URI and
 * API method to the inherited builder setup. setQueryData and setBodyData store the two
 * session-aware DTOs and return the builder, so calls can be chained. build creates a fresh
 * message, lets the inherited fillMessage populate it, then assigns both DTOs. The __hx_ methods
 * expose the same fields and methods to the haxe.lang dynamic runtime, keyed by name hashes, and
 * pass any unknown hash to the base class.
 */
using System;
using lorvinor.servercommunication.@base.data;
using haxe.lang;
using System.Runtime.CompilerServices;

using lorvinor.servercommunication.builders;


namespace lorvinor.servercommunication.@base.builders{
	public class TelraniaApiRequestMessageBuilder : global::lorvinor.servercommunication.builders.RequestMessageBuilder<global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder>{
		
		/// <summary>
		/// Leaves the fields unset; setup happens only through the static constructor function
		/// below, which the other constructor calls.
		/// </summary>
		public TelraniaApiRequestMessageBuilder(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public TelraniaApiRequestMessageBuilder(string uri, string apiMethod) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder.__hx_ctor_pf_servercommunication_base_builders_TelraniaApiRequestMessageBuilder(this, uri, apiMethod);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_base_builders_TelraniaApiRequestMessageBuilder(global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder __hx_this, string uri, string apiMethod){
			// A null API method is replaced by an empty string, so the base setup never receives
			// null for it. An empty string passes through unchanged.
			if (string.Equals(apiMethod, default(string))) {
				apiMethod = "";
			}
			
			global::lorvinor.servercommunication.builders.RequestMessageBuilder<object>.__hx_ctor_pf_servercommunication_builders_RequestMessageBuilder<global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder>(__hx_this, uri, apiMethod);
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder setQueryData(global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO queryData){
			this._queryData = queryData;
			return this;
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder setBodyData(global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO bodyData){
			this._bodyData = bodyData;
			return this;
		}
		
		
		/// <summary>
		/// Each call creates a new message, so one builder can produce several. fillMessage runs
		/// first and the two DTO assignments come after it. A DTO that was never set stays null on
		/// the message.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage build(){
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = new global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage();
			this.fillMessage(message);
			message.bodyData = this._bodyData;
			message.queryData = this._queryData;
			return message;
		}
		
		
		/// <summary>
		/// Hash 152890699 selects _bodyData and 1906289939 selects _queryData. The value is cast to
		/// ITelraniaSessionRequestDTO, so a non-null value of another type throws
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties){
			unchecked {
				switch (hash){
					case 152890699:
					{
						this._bodyData = ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (@value) );
						return @value;
					}
					
					
					case 1906289939:
					{
						this._queryData = ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names yield a Closure bound to this instance; field names yield the current field
		/// value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 988470062:
					{
						return new global::haxe.lang.Closure(this, "build", 988470062);
					}
					
					
					case 1911013294:
					{
						return new global::haxe.lang.Closure(this, "setBodyData", 1911013294);
					}
					
					
					case 978121040:
					{
						return new global::haxe.lang.Closure(this, "setQueryData", 978121040);
					}
					
					
					case 152890699:
					{
						return this._bodyData;
					}
					
					
					case 1906289939:
					{
						return this._queryData;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] is the single argument for either setter; build takes none.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
				switch (hash){
					case 988470062:
					{
						return this.build();
					}
					
					
					case 1911013294:
					{
						return this.setBodyData(((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (dynargs[0]) ));
					}
					
					
					case 978121040:
					{
						return this.setQueryData(((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Own field names are pushed before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_bodyData");
			baseArr.push("_queryData");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO _queryData;
		
		public global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO _bodyData;
	}
}
