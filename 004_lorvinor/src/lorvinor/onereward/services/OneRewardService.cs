/*
 * Holds the player's consent flag between two asynchronous calls. The consent check stores whether
 * consent is required, and the later status request reads that flag and the configured url before
 * it asks the widget. Each call ends in a continuation on this object, onConsentStatus or
 * onStatus, which is where results land. Every path through the status request ends in one update
 * sent to the dispatcher. Disposing the service disposes the widget it was given.
 */
namespace lorvinor.onereward.services
{
	/// <summary>
	/// The player's OneReward loyalty status: requestGlobalDataProtectionConsent asks the GDPR
	/// service whether the player must consent first (the status is then not asked for);
	/// requestShowPopupStatus asks the widget ("one_reward:url", "one_reward:app_key") for the
	/// status and tells every subscriber (IOneRewardUpdateDispatcher). Without a configured url
	/// there is no status.
	/// </summary>
	public class OneRewardService : global::haxe.lang.HxObject, global::lorvinor.onereward.services.IOneRewardService, global::System.IDisposable, global::hxautofac.IInjectable
	{
		/// <summary>
		/// These config keys are read anew on each request, not stored in fields.
		/// </summary>
		public static string URL_KEY = "one_reward:url";

		public static string APP_KEY_KEY = "one_reward:app_key";

		public OneRewardService(global::haxe.lang.EmptyObject empty)
		{
		}

		public OneRewardService(global::lorvinor.onereward.widget.IOneRewardWidgetAsync widget, global::lorvinor.onereward.services.IOneRewardUpdateDispatcher dispatcher, global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator gdprCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			global::lorvinor.onereward.services.OneRewardService.__hx_ctor_lorvinor_onereward_services_OneRewardService(this, widget, dispatcher, gdprCommunicator, userDataProvider, config);
		}


		public static void __hx_ctor_lorvinor_onereward_services_OneRewardService(global::lorvinor.onereward.services.OneRewardService __hx_this, global::lorvinor.onereward.widget.IOneRewardWidgetAsync widget, global::lorvinor.onereward.services.IOneRewardUpdateDispatcher dispatcher, global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator gdprCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			__hx_this._widget = widget;
			__hx_this._dispatcher = dispatcher;
			__hx_this._gdprCommunicator = gdprCommunicator;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._config = config;
		}

		public global::lorvinor.onereward.widget.IOneRewardWidgetAsync _widget;

		public global::lorvinor.onereward.services.IOneRewardUpdateDispatcher _dispatcher;

		public global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator _gdprCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;

		/// <summary>
		/// This is false until onConsentStatus sets it, so if the consent check was never run or
		/// did not succeed, requestShowPopupStatus goes ahead and asks the widget.
		/// </summary>
		public bool _consentRequired;

		/// <summary>
		/// The same id text goes to both the consent check and the widget.
		/// </summary>
		public virtual string getUserId()
		{
			return global::Std.@string(this._userDataProvider.userId);
		}

		public virtual global::hxasync.Task<global::Unit> requestGlobalDataProtectionConsent(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// When the config has no app key, an empty one is passed as is.
			return this._gdprCommunicator.isUserConsentRequired(this.getUserId(), this._config.getStringOrDefault(global::lorvinor.onereward.services.OneRewardService.APP_KEY_KEY, ""), cancellationToken).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onConsentStatus", 590416077), null, null);
		}

		public virtual global::Unit onConsentStatus(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// Only a successful task whose result is the first case (index 0) of
			// CommunicatorResult carries a ConsentStatusDTO. Any other outcome leaves the flag as
			// it was, so a true from an earlier check stays.
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				this._consentRequired = ((global::lorvinor.onereward.communicators.data.ConsentStatusDTO) task.get_result().@value.@params[0]).consentRequired;
			}
			return global::Unit.NOTHING;
		}

		public virtual global::hxasync.Task<global::Unit> requestShowPopupStatus(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			string url = this._config.getStringOrDefault(global::lorvinor.onereward.services.OneRewardService.URL_KEY, "");
			// Either case answers at once with NoStatus and an already completed task, without
			// touching the widget.
			if (this._consentRequired || url == "")
			{
				this._dispatcher.dispatchUpdate(global::lorvinor.onereward.services.OneRewardStatusUpdate.NoStatus);
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
			}
			// Without a session, an empty session id is sent.
			string sessionId = this._userDataProvider.get_hasSession() ? this._userDataProvider.get_telraniaSession().sessionId : "";
			return this._widget.initialize(url, this._config.getStringOrDefault(global::lorvinor.onereward.services.OneRewardService.APP_KEY_KEY, ""), this.getUserId(), sessionId, cancellationToken).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onStatus", 1705565617), null, null);
		}

		/// <summary>
		/// A widget that failed gives no status.
		/// </summary>
		public virtual global::Unit onStatus(global::hxasync.Task<global::lorvinor.onereward.services.OneRewardStatus> task)
		{
			// The dispatcher is told in both cases, so subscribers hear exactly once for each
			// request that reached the widget.
			this._dispatcher.dispatchUpdate(task.get_isSuccessed() ? global::lorvinor.onereward.services.OneRewardStatusUpdate.Status(task.get_result().@value) : global::lorvinor.onereward.services.OneRewardStatusUpdate.NoStatus);
			return global::Unit.NOTHING;
		}

		public virtual void Dispose()
		{
			this._widget.Dispose();
		}
	}
}
