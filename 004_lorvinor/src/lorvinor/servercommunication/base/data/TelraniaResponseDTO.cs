/*
 * Holds the common wrapper of a server response; its nested service object carries the status code
 * and error description. __mapFrom fills the service object from raw parsed data through the
 * coma.mapper DataMapper. getStatusCode and getErrorDescription then read from that object.
 * __resolveFrom does nothing here. The __hx_ overrides expose service and the methods to the
 * haxe.lang dynamic runtime by name hash.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

using coma.mapper;
using haxe.ds;


namespace lorvinor.servercommunication.@base.data{
	public class TelraniaResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData{
		
		public TelraniaResponseDTO(global::haxe.lang.EmptyObject empty){
		}
		
		
		public TelraniaResponseDTO() {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO __hx_this){
		}
		
		
		/// <summary>
		/// Needs service to be set, normally by __mapFrom; if service is null this throws
		/// NullReferenceException. getErrorDescription below has the same requirement.
		/// </summary>
		public virtual int getStatusCode(){
			return ( (global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO) (this.service) ).statusCode;
		}
		
		
		public virtual string getErrorDescription(){
			return ( (global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO) (this.service) ).errorDescription;
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data){
			// If the data has no service field at all, the current service value is kept
			// unchanged.
			if (global::Reflect.hasField(__data, "service")) {
				global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO __tmp3__forward_declaration_variable = default(global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO);
				// A service field that is present but null leaves the temporary at null, so
				// service is cleared.
				if (( __context.__getField(__data, "service") != default(object) )) {
					// An existing service object is reused and mapped into; a new one is created
					// only when none exists yet.
					global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO this1 = this.service;
					if (( this1 == default(global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO) )) {
						this1 = new global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO();
					}
					
					this1.__mapFrom(__context, __context.__getField(__data, "service"));
					global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO __temp_value_found_5 = this1;
					__tmp3__forward_declaration_variable = __temp_value_found_5;
				}
				
				this.service = __tmp3__forward_declaration_variable;
			}
			
		}
		
		
		/// <summary>
		/// Empty: this type has nothing to resolve after mapping.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data){
		}
		
		
		/// <summary>
		/// Only the service hash is handled here; a value of another type fails the cast with
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties){
			unchecked {
				if (( hash == 36510773 )) {
					this.service = ((global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO) (@value) );
					return @value;
				}
				else {
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 577225418:
					{
						return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
					}
					
					
					case 43295157:
					{
						return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
					}
					
					
					case 36510773:
					{
						return this.service;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The two mapper methods return nothing, so their cases break out and the call yields
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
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
					
					
					case 577225418:
					{
						return this.getErrorDescription();
					}
					
					
					case 43295157:
					{
						return this.getStatusCode();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("service");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO service;
	}
}
