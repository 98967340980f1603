/*
 * Registers two dynamic variables on the event stream, USER_ID and EXTERNAL_USER_ID. Each is
 * backed by a closure over one of this object's getters rather than by a fixed value. The getters
 * read the user data provider every time the stream asks, so one call to init covers later changes
 * to the user. Dispose clears both keys.
 */
namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// Puts the logged-in player on every event-stream event: the user id and the external
	/// (Telrania) user id, read when each event is sent so they follow a relogin. Started after a
	/// successful login; Dispose takes them off the stream.
	/// </summary>
	public class EventStreamUserInitializer : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable
	{
		public EventStreamUserInitializer(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventStreamUserInitializer(global::eventstreaming.IEventStreaming eventStreaming, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.analytics.eventstreaming.EventStreamUserInitializer.__hx_ctor_pf_analytics_eventstreaming_EventStreamUserInitializer(this, eventStreaming, userDataProvider);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_EventStreamUserInitializer(global::lorvinor.analytics.eventstreaming.EventStreamUserInitializer __hx_this, global::eventstreaming.IEventStreaming eventStreaming, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._eventStreaming = eventStreaming;
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		public static string USER_ID = "user_id";
		
		public static string EXTERNAL_USER_ID = "external_user_id";
		
		public global::eventstreaming.IEventStreaming _eventStreaming;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public virtual void init()
		{
			// The closure names its method as a string, so that string has to stay in step with
			// getUserId's name.
			this._eventStreaming.setDynamicVariable(global::lorvinor.analytics.eventstreaming.EventStreamUserInitializer.USER_ID, new global::haxe.lang.Closure(this, "getUserId", 1044759612));
			this._eventStreaming.setDynamicVariable(global::lorvinor.analytics.eventstreaming.EventStreamUserInitializer.EXTERNAL_USER_ID, new global::haxe.lang.Closure(this, "getExternalUserId", 136440551));
		}
		
		
		public virtual string getUserId()
		{
			// Std.string turns userId into text whatever its type; a null value gives the string
			// "null".
			return global::Std.@string(this._userDataProvider.userId);
		}
		
		
		public virtual string getExternalUserId()
		{
			// get_complexUserId() must return an object whenever the stream calls this getter, or
			// reading externalId throws NullReferenceException.
			return this._userDataProvider.get_complexUserId().externalId;
		}
		
		
		public virtual void Dispose()
		{
			// After both keys are cleared, later events carry neither id until init runs again.
			this._eventStreaming.clearVariable(global::lorvinor.analytics.eventstreaming.EventStreamUserInitializer.USER_ID);
			this._eventStreaming.clearVariable(global::lorvinor.analytics.eventstreaming.EventStreamUserInitializer.EXTERNAL_USER_ID);
		}
		
		
	}
}
