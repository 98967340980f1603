namespace lorvinor.messaging {
	/// <summary>
	/// The player's credentials for the messaging server: the STOMP CONNECT names the Telrania
	/// session's user (login) and the session (passcode). They are read at each connect, so a
	/// reconnect after a new session (see MessagingServiceBase.onSessionChanged) names the new one.
	/// Without a session no header is added.
	/// </summary>
	public class SessionAdditionalDataProvider : global::haxe.lang.HxObject, global::messaging.IAdditionalDataProvider, global::hxautofac.IInjectable {
		public SessionAdditionalDataProvider(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SessionAdditionalDataProvider(global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			global::lorvinor.messaging.SessionAdditionalDataProvider.__hx_ctor_lorvinor_messaging_SessionAdditionalDataProvider(this, userDataProvider);
		}
		
		
		public static void __hx_ctor_lorvinor_messaging_SessionAdditionalDataProvider(global::lorvinor.messaging.SessionAdditionalDataProvider __hx_this, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public virtual global::haxe.ds.StringMap<object> get_additionalHeaders() {
			global::haxe.ds.StringMap<object> headers = new global::haxe.ds.StringMap<object>();
			if (this._userDataProvider.get_hasSession()) {
				global::lorvinor.data.providers.TelraniaSession session = this._userDataProvider.get_telraniaSession();
				headers.@set("login", session.userId);
				headers.@set("passcode", session.sessionId);
			}
			
			return headers;
		}
		
		
	}
}
