/*
 * Connects the game to server messages over STOMP on a WebSocket and routes each incoming frame
 * into the messenger. Construction sets up the shared base with the same messenger passed twice.
 * It then registers onMessageReceived on the connection's messageReceived signal. getConnectData
 * and getDisconnectData override base hooks that build the open and close parameters; both read
 * the settings when called, so changed settings apply from the next connect. Each incoming message
 * is acknowledged up front or left to a continuation after delivery, depending on a setting read
 * per message.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// The game's messaging service: STOMP over a WebSocket to the address and destination the
	/// messaging settings name. Each MESSAGE of the subscription goes to the messenger, which hands
	/// it to the subscribers of its type; it is acknowledged once handled, or at once when the
	/// settings acknowledge everything.
	/// </summary>
	public class StompMessagingService : global::lorvinor.messaging.MessagingServiceBase<global::messaging.stomp.IStompOverWebSocketsConnection, global::lorvinor.messaging.messenger.BaseMessenger<global::messaging.stomp.StompMessage, global::lorvinor.messaging.JsonPayload>, global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>, global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Builds an instance without running the initializer below: no settings, messenger or
		/// signal handler are set, and the base is built empty as well.
		/// </summary>
		public StompMessagingService(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The base is built empty here; every field is set by the static initializer below, which
		/// this only calls.
		/// </summary>
		public StompMessagingService(global::lorvinor.service.IAppStateNotificator appStateNofitifcator, global::lorvinor.messaging.IMessagingSettings settings, global::lorvinor.messaging.relogin.IReloginExecutor reloginExecutor, global::lorvinor.messaging.messenger.BaseMessenger<global::messaging.stomp.StompMessage, global::lorvinor.messaging.JsonPayload> messenger, global::messaging.stomp.IStompOverWebSocketsConnection connection, global::core.network.INetworkStatusMonitor networkStatusMonitor, global::messaging.IAdditionalDataProvider additionalDataProvider, global::messaging.IMessagingConnectStrategy<global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>, global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>> messagingConnectStrategy, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService, global::lorvinor.data.providers.ISessionDataProvider session) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.messaging.StompMessagingService.__hx_ctor_lorvinor_messaging_StompMessagingService(this, appStateNofitifcator, settings, reloginExecutor, messenger, connection, networkStatusMonitor, additionalDataProvider, messagingConnectStrategy, loginNotificationService, session);
		}
		
		
		/// <summary>
		/// The messenger is both the one subscribers get and the one the connection's messages are
		/// delivered to.
		/// </summary>
		public static void __hx_ctor_lorvinor_messaging_StompMessagingService(global::lorvinor.messaging.StompMessagingService __hx_this, global::lorvinor.service.IAppStateNotificator appStateNofitifcator, global::lorvinor.messaging.IMessagingSettings settings, global::lorvinor.messaging.relogin.IReloginExecutor reloginExecutor, global::lorvinor.messaging.messenger.BaseMessenger<global::messaging.stomp.StompMessage, global::lorvinor.messaging.JsonPayload> messenger, global::messaging.stomp.IStompOverWebSocketsConnection connection, global::core.network.INetworkStatusMonitor networkStatusMonitor, global::messaging.IAdditionalDataProvider additionalDataProvider, global::messaging.IMessagingConnectStrategy<global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>, global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>> messagingConnectStrategy, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService, global::lorvinor.data.providers.ISessionDataProvider session)
		{
			// The messenger goes in twice, in the messenger slot and again after the connection,
			// so the base holds one object for both roles.
			global::lorvinor.messaging.MessagingServiceBase<object, object, object, object>.__hx_ctor_pf_messaging_MessagingServiceBase<global::messaging.stomp.IStompOverWebSocketsConnection, global::lorvinor.messaging.messenger.BaseMessenger<global::messaging.stomp.StompMessage, global::lorvinor.messaging.JsonPayload>, global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>, global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>>(__hx_this, appStateNofitifcator, settings, reloginExecutor, messenger, connection, messenger, networkStatusMonitor, additionalDataProvider, messagingConnectStrategy, loginNotificationService, session);
			((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (global::haxe.lang.Runtime.getField(connection, "messageReceived", 1143330312, true)) ))) ).@add(new global::haxe.lang.Closure(__hx_this, "onMessageReceived", 52139945));
		}
		
		
		/// <summary>
		/// The WebSocket address and the destination from the settings; the STOMP virtual host is
		/// the address's host.
		/// </summary>
		public override global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData> getConnectData()
		{
			// Read once and used for both the WebSocket address and the virtual host, so the two
			// always agree.
			string uri = this._settings.get_messagingEndpointUri();
			// System.Uri needs an absolute address: a relative or malformed one throws
			// UriFormatException, and null throws ArgumentNullException, before any connect
			// starts. Host drops scheme, port and path, so an address with a port yields only its
			// host name.
			return new global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>(new global::messaging.websockets.WebSocketConnectData(uri), new global::System.Uri(uri).Host, this._settings.get_messagingStompDestination());
		}
		
		
		/// <summary>
		/// A normal closure (1000); the reason says whether the service was disposed (0) or went
		/// offline for a pause, a logout or a new session (1).
		/// </summary>
		public override global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData> getDisconnectData(int disconnectReason)
		{
			// 1000 is the WebSocket normal-closure code; any reason other than 0, not just 1, is
			// labelled Disconnected.
			return new global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>(new global::messaging.websockets.WebSocketDisconnectData(new global::haxe.lang.Null<int>(1000, true), ( (disconnectReason == 0) ? ("Disposed") : ("Disconnected") )));
		}
		
		
		/// <summary>
		/// Called by the connection's signal with one message at a time; it returns as soon as
		/// delivery starts, without waiting for the handlers.
		/// </summary>
		public virtual void onMessageReceived(object message)
		{
			global::messaging.stomp.StompMessage stompMessage = ((global::messaging.stomp.StompMessage) (message) );
			// Read per message, so a change to the setting applies from the next message on; the
			// same value goes to the continuation, so it sees what this message used.
			bool acknowledgeEverything = this._settings.get_acknowledgeEverything();
			if (acknowledgeEverything)
			{
				// Acknowledged before delivery, so the message counts as acknowledged even if no
				// handler takes it or a handler fails.
				stompMessage.tryAcknowledgeOnce();
			}
			
			// The continuation gets the message and the flag; it is registered with a default
			// token and executor, so nothing here can cancel it.
			this._underlyingMessenger.deliverMessage(stompMessage).continueWith<object>(new global::lorvinor.messaging.StompMessagingService_onMessageReceived_75__Fun(this, stompMessage, acknowledgeEverything), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
