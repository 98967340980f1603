/*
 * Maps the invite-settings reply into a typed object. After the base TelraniaResponseDTO has
 * mapped its own fields, __mapFrom fills result from the reply's "result" entry and reuses an
 * existing result object when there is one. __resolveFrom adds nothing beyond the base class. The
 * __hx_ members expose result and the two mapping methods by name and hash.
 */
using System;
using coma=global::coma;
using lorvinor=global::lorvinor;
using pf_servercommunication_base_data=global::lorvinor.servercommunication.@base.data;
namespace lorvinor.invitefriends.communication.dto.response {
	
	
	public class InviteFriendsDataResponseDTO : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		
		public InviteFriendsDataResponseDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public InviteFriendsDataResponseDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataResponseDTO.__hx_ctor_pf_invitefriends_communication_dto_response_InviteFriendsDataResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_response_InviteFriendsDataResponseDTO(global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataResponseDTO __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		/// <summary>
		/// Set only by __mapFrom or __hx_setField. It stays as it was when the mapped data has no
		/// "result" key.
		/// </summary>
		public global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataSettingsResponseDTO result;
		
		/// <summary>
		/// The base fields are mapped first. Then, if "result" is present but null, result becomes
		/// null. If "result" holds data, the current result object is reused, or a new one is
		/// created when it is null, and the data is mapped into it. A missing "result" key leaves
		/// result untouched.
		/// </summary>
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			if (( ( ( global::Reflect.hasField(__data, "result") ) ) )) {
				global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataSettingsResponseDTO settings = null;
				if (( __context.__getField(__data, "result") != null )) {
					settings = this.result;
					if (( settings == null )) {
						settings = new global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataSettingsResponseDTO();
					}
					settings.__mapFrom(__context, __context.__getField(__data, "result"));
				}
				this.result = settings;
			}
		}
		
		
		/// <summary>
		/// Adds nothing to the base resolve step, and result is not touched in it.
		/// </summary>
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		/// <summary>
		/// Assigns result through a direct cast, so a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 142895325:
				{
					this.result = ((global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataSettingsResponseDTO) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// __mapFrom and __resolveFrom come back as new closures bound to this instance; result
		/// returns the stored object.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 705473286:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
				}
				
				
				case 662047574:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
				}
				
				
				case 142895325:
				{
					return this.result;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
