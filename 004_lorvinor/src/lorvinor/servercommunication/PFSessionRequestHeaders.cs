namespace lorvinor.servercommunication {
	/// <summary>
	/// Headers of a request made within the player's session: besides date and user agent, the
	/// authorization token signed over date and path, and the session id.
	/// </summary>
	public class PFSessionRequestHeaders : global::lorvinor.servercommunication.PFRequestHeaders {
		
		public PFSessionRequestHeaders(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PFSessionRequestHeaders(string date, string userAgent, string authorization, string sessionId) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.servercommunication.PFSessionRequestHeaders.__hx_ctor_lorvinor_servercommunication_PFSessionRequestHeaders(this, date, userAgent, authorization, sessionId);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_PFSessionRequestHeaders(global::lorvinor.servercommunication.PFSessionRequestHeaders __hx_this, string date, string userAgent, string authorization, string sessionId) {
			global::lorvinor.servercommunication.PFRequestHeaders.__hx_ctor_lorvinor_servercommunication_PFRequestHeaders(__hx_this, date, userAgent);
			global::Reflect.setField(__hx_this, "Authorization", authorization);
			global::Reflect.setField(__hx_this, "SessionId", sessionId);
		}
		
		
	}
}
