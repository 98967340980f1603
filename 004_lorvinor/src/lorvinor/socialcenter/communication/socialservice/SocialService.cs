namespace lorvinor.socialcenter.communication.socialservice
{
	/// <summary>
	/// Hears the social messages the server pushes ("social.event" on the messaging service) and
	/// hands each one on through socialMessageReceived. start subscribes once the messaging
	/// service is initialized; without one nothing is heard.
	/// </summary>
	public class SocialService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public static string SOCIAL_EVENT = "social.event";

		public SocialService(global::haxe.lang.EmptyObject empty)
		{
		}

		public SocialService(global::Autofac.IComponentContext componentContext)
		{
			global::lorvinor.socialcenter.communication.socialservice.SocialService.__hx_ctor_lorvinor_socialcenter_communication_socialservice_SocialService(this, componentContext);
		}


		public static void __hx_ctor_lorvinor_socialcenter_communication_socialservice_SocialService(global::lorvinor.socialcenter.communication.socialservice.SocialService __hx_this, global::Autofac.IComponentContext componentContext)
		{
			__hx_this._componentContext = componentContext;
			__hx_this.socialMessageReceived = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
		}

		public global::Autofac.IComponentContext _componentContext;

		public global::momo.signals.SignalBase1<object> socialMessageReceived;

		public bool _started;

		/// <summary>
		/// Messages sent before the subscription are replayed, all of them.
		/// </summary>
		public virtual void start()
		{
			object service;
			if (this._started || !global::Autofac.ResolutionExtensions.TryResolve(this._componentContext, typeof(global::lorvinor.messaging.IMessagingService), out service))
			{
				return;
			}
			this._started = true;
			global::lorvinor.messaging.messenger.IMessenger messenger = ((global::lorvinor.messaging.IMessagingService) service).get_messenger();
			messenger.subscribe<global::lorvinor.socialcenter.SocialMessage>(typeof(global::lorvinor.socialcenter.SocialMessage), new global::lorvinor.socialcenter.communication.socialservice.SocialService_start_Fun(this), global::lorvinor.socialcenter.communication.socialservice.SocialService.SOCIAL_EVENT, 0);
		}

		public virtual void onMessage(global::lorvinor.socialcenter.SocialMessage message)
		{
			this.socialMessageReceived.emit(message);
		}
	}
}
