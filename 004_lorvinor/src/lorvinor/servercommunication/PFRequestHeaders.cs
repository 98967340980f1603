namespace lorvinor.servercommunication {
	/// <summary>
	/// Headers of every game server request: the request date (RFC 1123) and the client's user
	/// agent.
	/// </summary>
	public class PFRequestHeaders : global::lorvinor.servercommunication.RequestHeaders {
		
		public PFRequestHeaders(string date, string userAgent) : base() {
			global::Reflect.setField(this, "Date", date);
			global::Reflect.setField(this, "User-Agent", userAgent);
		}
		
		
	}
}
