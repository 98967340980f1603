/*
 * Builds a session request that carries one flag, includeNotActive. The public constructor first
 * runs TelraniaSessionRequestDTO's static helper, which sets up the inherited state, and then
 * stores the flag. The dynamic get, set and field-list overrides expose includeNotActive by hash
 * and send every other field to the base.
 */
using System;
using Array = System.Array;
using haxe.lang;
namespace lorvinor.servercommunication.megabonusservice.data{
	public class GetBonusRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Passes EmptyObject.EMPTY up the chain and runs no initialisation of its own, so
		/// includeNotActive stays false.
		/// </summary>
		public GetBonusRequestDto(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public GetBonusRequestDto(bool includeNotActive)  : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.megabonusservice.data.GetBonusRequestDto.__hx_ctor_pf_servercommunication_megabonusservice_data_GetBonusRequestDto(this, includeNotActive);
		}
		
		
		/// <summary>
		/// The order matters: the base helper runs before the flag is assigned, so base
		/// initialisation cannot overwrite includeNotActive.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_megabonusservice_data_GetBonusRequestDto(global::lorvinor.servercommunication.megabonusservice.data.GetBonusRequestDto __hx_this, bool includeNotActive) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			__hx_this.includeNotActive = includeNotActive;
		}
		
		
		public bool includeNotActive;
		
		/// <summary>
		/// Runtime.toBool converts the dynamic value before storage. Hashes other than
		/// includeNotActive are handled by the session base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1658715121:
				{
					this.includeNotActive = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1658715121:
				{
					return this.includeNotActive;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists includeNotActive ahead of the inherited field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("includeNotActive");
			base.__hx_getFields(baseArr);
		}
		
	}
}
