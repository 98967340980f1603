/*
 * Sets one fixed variable on the event stream, under the CLIENT_TYPE key: the app data provider's
 * client type for the current guest state. initClientType reads the guest flag at the moment it is
 * called and stores a string. The value stays as it was set until initClientType runs again. The
 * constructor only keeps the three dependencies.
 */
namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// Puts the client's platform values on every event-stream event. The client type depends on
	/// whether the player is a guest, so it is set once login has ended.
	/// </summary>
	public class EventStreamPlatformInitializer : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// This constructor leaves all three dependencies null, so initClientType would throw
		/// NullReferenceException on such an instance.
		/// </summary>
		public EventStreamPlatformInitializer(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventStreamPlatformInitializer(global::eventstreaming.IEventStreaming eventStreaming, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.analytics.eventstreaming.EventStreamPlatformInitializer.__hx_ctor_pf_analytics_eventstreaming_EventStreamPlatformInitializer(this, eventStreaming, appDataProvider, userDataProvider);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_EventStreamPlatformInitializer(global::lorvinor.analytics.eventstreaming.EventStreamPlatformInitializer __hx_this, global::eventstreaming.IEventStreaming eventStreaming, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._eventStreaming = eventStreaming;
			__hx_this._appDataProvider = appDataProvider;
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		/// <summary>
		/// The key under which the client type is stored on the stream. It is static and not
		/// readonly, so assigning it changes the key for every later call.
		/// </summary>
		public static string CLIENT_TYPE = "client_type";
		
		public global::eventstreaming.IEventStreaming _eventStreaming;
		
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public virtual void initClientType()
		{
			// setVariable stores a fixed string, unlike the function-backed setDynamicVariable in
			// EventStreamUserInitializer. Std.string turns the client type into text.
			this._eventStreaming.setVariable(global::lorvinor.analytics.eventstreaming.EventStreamPlatformInitializer.CLIENT_TYPE, global::Std.@string(this._appDataProvider.getClientType(this._userDataProvider.get_isGuestUser())));
		}
		
		
	}
}
