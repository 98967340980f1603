namespace lorvinor.servercommunication {
	/// <summary>
	/// Headers of a request made within the player's session: besides date and user agent, the
	/// authorization token signed over date and path, and the session id.
	/// </summary>
	public class PFSessionRequestHeaders : global::lorvinor.servercommunication.PFRequestHeaders {
		
		public PFSessionRequestHeaders(string date, string userAgent, string authorization, string sessionId) : base(date, userAgent) {
			global::Reflect.setField(this, "Authorization", authorization);
			global::Reflect.setField(this, "SessionId", sessionId);
		}
		
		
	}
}
