namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// A step of the game's loading, kept until the event stream is set up: the event's name and
	/// the client's time (ms since 1970) when it happened.
	/// </summary>
	public class LoadingStreamEvent : global::haxe.lang.HxObject
	{
		public LoadingStreamEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoadingStreamEvent(string eventType, double clientTimeStamap)
		{
			global::lorvinor.analytics.eventstreaming.LoadingStreamEvent.__hx_ctor_pf_analytics_eventstreaming_LoadingStreamEvent(this, eventType, clientTimeStamap);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_LoadingStreamEvent(global::lorvinor.analytics.eventstreaming.LoadingStreamEvent __hx_this, string eventType, double clientTimeStamap)
		{
			__hx_this.eventType = eventType;
			__hx_this.clientTimeStamap = clientTimeStamap;
		}
		
		
		public string eventType;
		
		public double clientTimeStamap;
		
	}
}
