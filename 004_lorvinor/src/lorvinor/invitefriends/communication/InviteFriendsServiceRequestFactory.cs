/*
 * Builds the TelraniaApiRequestMessage objects for the invite-friends API. Every request starts
 * from the base URL returned by _uriProvider.getTableInviteFriendsServiceApiUrl(). The table
 * invite is a POST whose body is a TableInviteFriendsRequestDTO. The online-friends, invite-link
 * and invite-settings requests are GETs: their DTO travels as query data, and their path comes
 * from a template passed through FormatUtil.formatSingle with the user id. Path templates, request
 * identifiers and the table-name separator are static strings set once in the static constructor.
 */
using System;
using hxautofac=global::hxautofac;
using lorvinor=global::lorvinor;
using pf_invitefriends_communication_dto_request=global::lorvinor.invitefriends.communication.dto.request;
namespace lorvinor.invitefriends.communication {
	
	
	public class InviteFriendsServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Runs once before the class is first used. The "{0}" in a template is filled with the
		/// user id by formatSingle, so API_ONLINE_FRIENDS with user id "u1" gives the path
		/// "u1/onlineFriends".
		/// </summary>
		static InviteFriendsServiceRequestFactory() {
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.GET_ONLINE_FRIENDS_REQUEST = "getOnlineFriendsRequest";
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.GET_INVITE_LINK_REQUEST = "getInviteLink";
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.TABLE_NAME_SEPARATOR = ",";
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_TABLE_INVITE_FRIENDS = "invite";
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_ONLINE_FRIENDS = "{0}/onlineFriends";
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_GET_INVITE_LINK = "{0}/inviteLink";
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_GET_INVITE_SETTINGS = "link/settings";
		}
		
		
		/// <summary>
		/// Leaves _uriProvider null, so getServiceUrl, and with it every create method, throws
		/// NullReferenceException until the field is set.
		/// </summary>
		public InviteFriendsServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public InviteFriendsServiceRequestFactory(global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.__hx_ctor_pf_invitefriends_communication_InviteFriendsServiceRequestFactory(this, uriProvider);
		}
		
		
		/// <summary>
		/// Runs the base factory helper before storing the URI provider. The base class receives no
		/// arguments from this one.
		/// </summary>
		public static void __hx_ctor_pf_invitefriends_communication_InviteFriendsServiceRequestFactory(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory __hx_this, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(__hx_this);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Passed to setRequestIdentifier on the online-friends GET so that request can be told
		/// apart by name.
		/// </summary>
		public static string GET_ONLINE_FRIENDS_REQUEST;
		
		/// <summary>
		/// Passed to setRequestIdentifier on the invite-link GET.
		/// </summary>
		public static string GET_INVITE_LINK_REQUEST;
		
		/// <summary>
		/// Joins the table names into one query value; for example ["t1","t2"] becomes "t1,t2".
		/// </summary>
		public static string TABLE_NAME_SEPARATOR;
		
		/// <summary>
		/// Path for the POST invite. It has no "{0}", and the sender id travels in the body
		/// instead.
		/// </summary>
		public static string API_TABLE_INVITE_FRIENDS;
		
		public static string API_ONLINE_FRIENDS;
		
		public static string API_GET_INVITE_LINK;
		
		public static string API_GET_INVITE_SETTINGS;
		
		/// <summary>
		/// Read on every request through getServiceUrl, so changing it affects only requests built
		/// afterwards.
		/// </summary>
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		/// <summary>
		/// Copies the three values into a new request DTO; receivers is stored as the same array
		/// reference, not a copy. The DTO goes out as the POST body, and a fresh, empty
		/// TelraniaSessionRequestDTO goes out as the parameters.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createTableInviteFriendsRequest(string gameId, string senderId, global::Array<object> receivers) {
			global::lorvinor.invitefriends.communication.dto.request.TableInviteFriendsRequestDTO data = new global::lorvinor.invitefriends.communication.dto.request.TableInviteFriendsRequestDTO();
			data.gameId = gameId;
			data.senderId = senderId;
			data.receivers = receivers;
			return this.createApiRequestWithBodyAndParameters(this.getServiceUrl(), global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_TABLE_INVITE_FRIENDS, data, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.POST);
		}
		
		
		/// <summary>
		/// With includedTables null, includeTables stays unset; with an empty array, join gives "".
		/// The message is a JSON-content GET tagged GET_ONLINE_FRIENDS_REQUEST, and its retry count
		/// is set to 0.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetOnlineFriendsRequest(string userId, global::Array<object> includedTables) {
			global::lorvinor.invitefriends.communication.dto.request.GetOnlineFriendsRequestDTO getParams = new global::lorvinor.invitefriends.communication.dto.request.GetOnlineFriendsRequestDTO();
			if (includedTables != null) {
				getParams.includeTables = includedTables.join(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.TABLE_NAME_SEPARATOR);
			}
			return new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(this.getServiceUrl(), momo.utils.FormatUtil.formatSingle(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_ONLINE_FRIENDS, userId)).setQueryData(getParams).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.GET).setRequestIdentifier(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.GET_ONLINE_FRIENDS_REQUEST).setRetryCount(0).build();
		}
		
		
		/// <summary>
		/// userId fills the "{0}" of the invite-link path, while inviteType, inviterId and
		/// callScreen go into the query DTO. The builder settings match the online-friends request:
		/// JSON content, GET, its own identifier, retry count 0.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createInviteLinkRequest(string userId, string inviteType, string inviterId, string callScreen) {
			global::lorvinor.invitefriends.communication.dto.request.GetInviteLinkRequestDTO getParams = new global::lorvinor.invitefriends.communication.dto.request.GetInviteLinkRequestDTO();
			getParams.inviteType = inviteType;
			getParams.inviterId = inviterId;
			getParams.callScreen = callScreen;
			return new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(this.getServiceUrl(), momo.utils.FormatUtil.formatSingle(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_GET_INVITE_LINK, userId)).setQueryData(getParams).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.GET).setRequestIdentifier(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.GET_INVITE_LINK_REQUEST).setRetryCount(0).build();
		}
		
		
		/// <summary>
		/// Fills the same three query fields as createInviteLinkRequest. Unlike the other GETs, it
		/// sets neither a request identifier nor a retry count, so both keep whatever default the
		/// builder has.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createInviteSettingsRequest(string userId, string inviteType, string inviterId, string callScreen) {
			global::lorvinor.invitefriends.communication.dto.request.GetInviteSettingsRequestDTO getParams = new global::lorvinor.invitefriends.communication.dto.request.GetInviteSettingsRequestDTO();
			getParams.inviteType = inviteType;
			getParams.inviterId = inviterId;
			getParams.callScreen = callScreen;
			return new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(this.getServiceUrl(), momo.utils.FormatUtil.formatSingle(global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory.API_GET_INVITE_SETTINGS, userId)).setQueryData(getParams).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.GET).build();
		}
		
		
		/// <summary>
		/// Asks the URI provider on each call instead of caching the URL.
		/// </summary>
		public virtual string getServiceUrl() {
			return this._uriProvider.getTableInviteFriendsServiceApiUrl();
		}
		
		
		/// <summary>
		/// Only _uriProvider is settable here, through a direct cast; other names fall through to
		/// the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1858720446:
				{
					this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names return a new Closure bound to this instance each time; _uriProvider returns
		/// the stored provider.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1858720446:
				{
					return this._uriProvider;
				}
				
				
				case 1980524469:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "createTableInviteFriendsRequest", 1980524469)) );
				}
				
				
				case 1957254023:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "createGetOnlineFriendsRequest", 1957254023)) );
				}
				
				
				case 736188560:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "createInviteLinkRequest", 736188560)) );
				}
				
				
				case 1655307335:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "createInviteSettingsRequest", 1655307335)) );
				}
				
				
				case 1504178800:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getServiceUrl", 1504178800)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Unpacks dynargs by position into the typed create methods. getServiceUrl takes no
		/// arguments and ignores dynargs.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1980524469:
				{
					return this.createTableInviteFriendsRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[2]) ))) ));
				}
				
				
				case 1957254023:
				{
					return this.createGetOnlineFriendsRequest(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ));
				}
				
				
				case 736188560:
				{
					return this.createInviteLinkRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]));
				}
				
				
				case 1655307335:
				{
					return this.createInviteSettingsRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]));
				}
				
				
				case 1504178800:
				{
					return this.getServiceUrl();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds _uriProvider before the base class fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_uriProvider");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
