/*
 * The factory fills includeTables by joining the caller's table list with a comma. When no list is
 * given, the field stays null.
 */
using System;
using lorvinor=global::lorvinor;
using pf_servercommunication_base_data=global::lorvinor.servercommunication.@base.data;
namespace lorvinor.invitefriends.communication.dto.request {
	
	
	/// <summary>
	/// Query data for the online-friends request. It inherits the session fields of
	/// TelraniaSessionRequestDTO.
	/// </summary>
	public class GetOnlineFriendsRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Skips the session base helper, so includeTables and the inherited fields are left
		/// untouched.
		/// </summary>
		public GetOnlineFriendsRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public GetOnlineFriendsRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.dto.request.GetOnlineFriendsRequestDTO.__hx_ctor_pf_invitefriends_communication_dto_request_GetOnlineFriendsRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_request_GetOnlineFriendsRequestDTO(global::lorvinor.invitefriends.communication.dto.request.GetOnlineFriendsRequestDTO __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		
		
		/// <summary>
		/// One string such as "t1,t2", not an array; the factory performs the join before the value
		/// lands here.
		/// </summary>
		public string includeTables;
		
		/// <summary>
		/// Only includeTables is handled locally, converted with Runtime.toString; other names go
		/// to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 714462445:
				{
					this.includeTables = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 714462445:
				{
					return this.includeTables;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds includeTables first, then the inherited session fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("includeTables");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
