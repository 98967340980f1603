namespace lorvinor.servercommunication {
	/// <summary>
	/// A failed server call as dispatched with NETWORK_ERROR: the analytics event type, its
	/// parameters, and whether the request asked for its failures to be tracked.
	/// </summary>
	public class NetworkErrorEvent : haxe.lang.HxObject {
		
		public NetworkErrorEvent(haxe.lang.EmptyObject empty) {
		}
		
		public NetworkErrorEvent(string type, haxe.ds.StringMap<object> @params, bool isTrackRequired) {
			global::lorvinor.servercommunication.NetworkErrorEvent.__hx_ctor_lorvinor_servercommunication_NetworkErrorEvent(this, type, @params, isTrackRequired);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_NetworkErrorEvent(global::lorvinor.servercommunication.NetworkErrorEvent __hx_this, string type, haxe.ds.StringMap<object> @params, bool isTrackRequired) {
			__hx_this.type = type;
			__hx_this.@params = @params;
			__hx_this.isTrackRequired = isTrackRequired;
		}
		
		public string type;
		
		public haxe.ds.StringMap<object> @params;
		
		public bool isTrackRequired;
		
	}
}
