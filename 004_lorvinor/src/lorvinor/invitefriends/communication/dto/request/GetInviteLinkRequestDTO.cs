/*
 * Carries the query values for the invite-link GET that
 * InviteFriendsServiceRequestFactory.createInviteLinkRequest builds: invite type, inviter id and
 * calling screen. These sit on top of the session fields inherited from TelraniaSessionRequestDTO.
 * The __hx_ members let the three string fields be read, set and listed by name and hash, and send
 * any other name to the base class.
 */
using System;
using lorvinor=global::lorvinor;
using pf_servercommunication_base_data=global::lorvinor.servercommunication.@base.data;
namespace lorvinor.invitefriends.communication.dto.request {
	
	
	public class GetInviteLinkRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Skips the session base helper, so the inherited fields get no initialization from it.
		/// </summary>
		public GetInviteLinkRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs the base session helper through the static helper. The three query fields start as
		/// null until the factory fills them.
		/// </summary>
		public GetInviteLinkRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.dto.request.GetInviteLinkRequestDTO.__hx_ctor_pf_invitefriends_communication_dto_request_GetInviteLinkRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_request_GetInviteLinkRequestDTO(global::lorvinor.invitefriends.communication.dto.request.GetInviteLinkRequestDTO __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		
		
		/// <summary>
		/// Filled from the factory's inviteType argument.
		/// </summary>
		public string inviteType;
		
		/// <summary>
		/// The current user's id turned into a string by Std.string in the communicator.
		/// </summary>
		public string inviterId;
		
		public string callScreen;
		
		/// <summary>
		/// Every settable field here is a string, so each value passes through Runtime.toString
		/// before it is stored.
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
		/// Pushes the fields in reverse declaration order, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("callScreen");
			baseArr.push("inviterId");
			baseArr.push("inviteType");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
