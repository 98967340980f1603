/*
 * Implements the event sender. sendEvents turns each EventStreamEvent into a plain dynamic object
 * built from its name and parameters. It builds one POST to the events path under the project
 * config's event-stream URL and hands it to the request manager. The returned task comes from a
 * TaskCompletionSource that the listener's complete and error callbacks resolve. The caller sees
 * the task end only when one of those callbacks runs.
 */
namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// Sends a batch of event stream events to the event stream service (EventStreamServiceUrl):
	/// one JSON POST with the events, each its name and parameters. The task ends when the service
	/// answered; a failed send is logged and the batch is dropped.
	/// </summary>
	public class EventStreamSender : global::haxe.lang.HxObject, global::eventstreaming.IEventSender, global::hxautofac.IInjectable
	{
		public EventStreamSender(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventStreamSender(global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.servercommunication.IRequestManager requestManager)
		{
			global::lorvinor.analytics.eventstreaming.EventStreamSender.__hx_ctor_pf_analytics_eventstreaming_EventStreamSender(this, projectConfig, requestManager);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_EventStreamSender(global::lorvinor.analytics.eventstreaming.EventStreamSender __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.servercommunication.IRequestManager requestManager)
		{
			__hx_this._projectConfig = projectConfig;
			__hx_this._requestManager = requestManager;
		}
		
		
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
		public global::lorvinor.servercommunication.IRequestManager _requestManager;
		
		public virtual global::hxasync.Task<global::Unit> sendEvents(global::Array<object> events)
		{
			global::Array<object> body = new global::Array<object>();
			int i = 0;
			// An empty events array still sends a request, with an empty array as its body.
			while (( i < events.length ))
			{
				global::eventstreaming.EventStreamEvent e = ((global::eventstreaming.EventStreamEvent) (events[i]) );
				// i is advanced after the element is read and before it is pushed; one pass per
				// event, in order.
				i++;
				// The values are e.name and e.parameters, in that order, to match the two hash
				// keys listed before them.
				body.push(new global::haxe.lang.DynamicObject(new int[]{1224700491, 1367260842}, new object[]{e.name, e.parameters}, new int[0], new double[0]));
			}
			
			global::lorvinor.servercommunication.IRequestMessage request = new global::lorvinor.servercommunication.builders.PFRequestMessageBuilder(this._projectConfig.getEventStreamServiceUrl(), "events").setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.POST).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setBodyData(body).build();
			// No cancellation source is passed, so this task cannot be cancelled from here.
			global::hxasync.TaskCompletionSource<global::Unit> sent = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::lorvinor.servercommunication.PFResponseListener listener = new global::lorvinor.servercommunication.PFResponseListener();
			// The two callbacks are the same type and differ only in their boolean: false for the
			// complete path, true for the error path.
			listener.onComplete.@add(new global::lorvinor.analytics.eventstreaming.EventStreamSender_sendEvents_42__Fun(sent, false));
			listener.onError.@add(new global::lorvinor.analytics.eventstreaming.EventStreamSender_sendEvents_42__Fun(sent, true));
			// The listener is attached before performRequest runs. If the manager calls back
			// synchronously, the task is already finished when it is returned.
			this._requestManager.performRequest(request, listener);
			return sent.task;
		}
		
		
	}
}
