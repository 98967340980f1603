/*
 * Holds the four values an invite-friends request needs: title, message, recipients type and
 * metaData. These are the same four that requestUsers and showInviteFriendsDialog take. The
 * remaining members let the Haxe runtime read, set and list these fields by name.
 */
using haxe.lang;

namespace lorvinor.controllers.socialnetwork.apprequest{
	public class InviteFriendsRequestSettings : HxObject {
		
		/// <summary>
		/// Leaves all four fields at their defaults, null for each.
		/// </summary>
		public InviteFriendsRequestSettings(EmptyObject empty) {
		}
		
		
		public InviteFriendsRequestSettings(string title, string message, SocialNetworkRecipientsType socialNetworkRecipientsType, string metaData) {
			global::lorvinor.controllers.socialnetwork.apprequest.InviteFriendsRequestSettings.__hx_ctor_pf_controllers_socialnetwork_apprequest_InviteFriendsRequestSettings(this, title, message, socialNetworkRecipientsType, metaData);
		}
		
		
		/// <summary>
		/// Stores the values as given, with no checks, so null or empty strings are kept.
		/// </summary>
		public static void __hx_ctor_pf_controllers_socialnetwork_apprequest_InviteFriendsRequestSettings(global::lorvinor.controllers.socialnetwork.apprequest.InviteFriendsRequestSettings __hx_this, string title, string message, SocialNetworkRecipientsType socialNetworkRecipientsType, string metaData) {
			__hx_this.title = title;
			__hx_this.message = message;
			__hx_this.socialNetworkRecipientsType = socialNetworkRecipientsType;
			__hx_this.metaData = metaData;
		}
		
		/// <summary>
		/// Strings are converted through the runtime, and the recipients type is cast. A value of
		/// any other non-null type makes the cast throw.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 720573327:
				{
					this.metaData = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1708442293:
				{
					this.socialNetworkRecipientsType = ((SocialNetworkRecipientsType) (@value) );
					return @value;
				}
				
				
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 272307608:
				{
					this.title = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Gives each of the four fields by the hash of its name. Unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 720573327:
				{
					return this.metaData;
				}
				
				
				case 1708442293:
				{
					return this.socialNetworkRecipientsType;
				}
				
				
				case 437335495:
				{
					return this.message;
				}
				
				
				case 272307608:
				{
					return this.title;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// These four names are listed before the base's fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("metaData");
			baseArr.push("socialNetworkRecipientsType");
			baseArr.push("message");
			baseArr.push("title");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public string title;
		
		public string message;
		
		/// <summary>
		/// Its index picks the recipient group, and index 2 carries the list of user ids.
		/// </summary>
		public SocialNetworkRecipientsType socialNetworkRecipientsType;
		
		public string metaData;
		
	}
}
