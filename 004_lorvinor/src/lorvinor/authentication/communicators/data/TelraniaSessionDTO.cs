/*
 * Holds a session id and a user id as strings, filled from response data through the coma.mapper
 * IMappedData contract and exposed to the Haxe runtime by hash. __mapFrom copies each key only if
 * the source has it and converts the value with Runtime.toString, so a numeric userDbId in the
 * data is stored as text. TelraniaAuthRequestDTO holds an instance as sessionInfo.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class TelraniaSessionDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TelraniaSessionDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TelraniaSessionDTO() {
			global::lorvinor.authentication.communicators.data.TelraniaSessionDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaSessionDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaSessionDTO(global::lorvinor.authentication.communicators.data.TelraniaSessionDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Keys are checked one at a time. Data holding only sessionId updates that field and keeps
		/// any userDbId stored earlier.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "sessionId")) {
				this.sessionId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "sessionId"));
			}
			
			if (global::Reflect.hasField(__data, "userDbId")) {
				this.userDbId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userDbId"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Both fields are written through Runtime.toString, and the caller gets back the original
		/// value, not the converted one.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 86586084:
				{
					this.userDbId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 994924753:
				{
					this.sessionId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 86586084:
				{
					return this.userDbId;
				}
				
				
				case 994924753:
				{
					return this.sessionId;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches the two mapper methods with the DataMapper at dynargs[0] and the data at
		/// dynargs[1]; other hashes go to the base.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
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
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("userDbId");
			baseArr.push("sessionId");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Both fields stay null until they are mapped or set.
		/// </summary>
		public string sessionId;
		
		public string userDbId;
	}
}
