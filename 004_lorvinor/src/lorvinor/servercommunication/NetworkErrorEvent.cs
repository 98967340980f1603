namespace lorvinor.servercommunication
{
	/// <summary>
	/// Sent with the NETWORK_ERROR event when a poker server reply can't be used: the event name
	/// ("Error_" and the request identifier), the request's details, and whether it is to be tracked.
	/// </summary>
	public class NetworkErrorEvent : global::haxe.lang.HxObject
	{
		public NetworkErrorEvent(global::haxe.lang.EmptyObject empty)
		{
		}


		public NetworkErrorEvent(string type, global::haxe.ds.StringMap<object> @params, bool isTrackRequired)
		{
			global::lorvinor.servercommunication.NetworkErrorEvent.__hx_ctor_pf_servercommunication_NetworkErrorEvent(this, type, @params, isTrackRequired);
		}


		public static void __hx_ctor_pf_servercommunication_NetworkErrorEvent(global::lorvinor.servercommunication.NetworkErrorEvent __hx_this, string type, global::haxe.ds.StringMap<object> @params, bool isTrackRequired)
		{
			__hx_this.type = type;
			__hx_this.@params = @params;
			__hx_this.isTrackRequired = isTrackRequired;
		}


		public string type;

		public global::haxe.ds.StringMap<object> @params;

		public bool isTrackRequired;

	}
}
