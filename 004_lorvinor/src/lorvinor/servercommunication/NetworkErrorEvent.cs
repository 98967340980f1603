namespace lorvinor.servercommunication {
	/// <summary>
	/// A failed server call as dispatched with NETWORK_ERROR: the analytics event type, its
	/// parameters, and whether the request asked for its failures to be tracked.
	/// </summary>
	public class NetworkErrorEvent : haxe.lang.HxObject {
		
		public NetworkErrorEvent(haxe.lang.EmptyObject empty) {
		}
		
		public NetworkErrorEvent(string type, haxe.ds.StringMap<object> @params, bool isTrackRequired) {
			this.type = type;
			this.@params = @params;
			this.isTrackRequired = isTrackRequired;
		}
		
		public string type;
		
		public haxe.ds.StringMap<object> @params;
		
		public bool isTrackRequired;
		
	}
}
