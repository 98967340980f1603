/*
 * Carries the query values for the invite-settings GET that
 * InviteFriendsServiceRequestFactory.createInviteSettingsRequest builds. It has the same three
 * string fields as the invite-link request: invite type, inviter id and calling screen. It also
 * inherits the session fields of TelraniaSessionRequestDTO. The __hx_ members expose the three
 * fields by name and hash and send every other name to the base class.
 */
using System;
using lorvinor=global::lorvinor;
using pf_servercommunication_base_data=global::lorvinor.servercommunication.@base.data;
namespace lorvinor.invitefriends.communication.dto.request {
	
	
	public class GetInviteSettingsRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Builds the object without running the session base helper, leaving the inherited fields
		/// uninitialized by it.
		/// </summary>
		public GetInviteSettingsRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs the session base helper; the three query fields stay null until the factory sets
		/// them.
		/// </summary>
		public GetInviteSettingsRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.dto.request.GetInviteSettingsRequestDTO.__hx_ctor_pf_invitefriends_communication_dto_request_GetInviteSettingsRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_request_GetInviteSettingsRequestDTO(global::lorvinor.invitefriends.communication.dto.request.GetInviteSettingsRequestDTO __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		
		
		public string inviteType;
		
		/// <summary>
		/// Holds the current user's id, converted to a string by Std.string in the communicator
		/// before it reaches the factory.
		/// </summary>
		public string inviterId;
		
		public string callScreen;
		
		/// <summary>
		/// Stores each incoming value through Runtime.toString, because all three fields are
		/// strings.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 781527331:
				{
					this.inviteType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1285771972:
				{
					this.inviterId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1921847978:
				{
					this.callScreen = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the stored string for a known hash and asks the base class for anything else.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 781527331:
				{
					return this.inviteType;
				}
				
				
				case 1285771972:
				{
					return this.inviterId;
				}
				
				
				case 1921847978:
				{
					return this.callScreen;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists the fields in reverse declaration order before the base class adds the session
		/// fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("callScreen");
			baseArr.push("inviterId");
			baseArr.push("inviteType");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
