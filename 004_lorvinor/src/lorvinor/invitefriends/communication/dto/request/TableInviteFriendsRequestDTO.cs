/*
 * Forms the POST body for inviting friends to a table: a game id, a sender id and an array of
 * receivers, together with the session fields inherited from TelraniaSessionRequestDTO.
 * InviteFriendsServiceRequestFactory.createTableInviteFriendsRequest fills it from the caller's
 * arguments unchanged. The __hx_ members read, set and list the three fields by name and hash, and
 * send every other name to the base class.
 */
using System;
using lorvinor=global::lorvinor;
using pf_servercommunication_base_data=global::lorvinor.servercommunication.@base.data;
namespace lorvinor.invitefriends.communication.dto.request {
	
	
	public class TableInviteFriendsRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Builds the object without running the session base helper.
		/// </summary>
		public TableInviteFriendsRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs the session base helper; gameId, senderId and receivers stay null until the factory
		/// sets them.
		/// </summary>
		public TableInviteFriendsRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.dto.request.TableInviteFriendsRequestDTO.__hx_ctor_pf_invitefriends_communication_dto_request_TableInviteFriendsRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_request_TableInviteFriendsRequestDTO(global::lorvinor.invitefriends.communication.dto.request.TableInviteFriendsRequestDTO __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		
		
		public string gameId;
		
		public string senderId;
		
		/// <summary>
		/// Holds the caller's array reference as given to the factory, so later changes to that
		/// array show up here too.
		/// </summary>
		public global::Array<object> receivers;
		
		/// <summary>
		/// The strings are converted with Runtime.toString. receivers goes through
		/// Array&lt;object&gt;.__hx_cast, which needs the value to be an Array.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1358533741:
				{
					this.gameId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1812864752:
				{
					this.senderId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 983516260:
				{
					this.receivers = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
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
				case 1358533741:
				{
					return this.gameId;
				}
				
				
				case 1812864752:
				{
					return this.senderId;
				}
				
				
				case 983516260:
				{
					return this.receivers;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the fields in reverse declaration order, then the base class adds the session
		/// fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("receivers");
			baseArr.push("senderId");
			baseArr.push("gameId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
