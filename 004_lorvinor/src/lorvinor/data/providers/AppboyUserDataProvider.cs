namespace lorvinor.data.providers
{
	/// <summary>
	/// The player's data on its way to Appboy: work that needs the push notification token waits
	/// until Appboy has one, and purchases go to Appboy as purchase events.
	/// </summary>
	public class AppboyUserDataProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public AppboyUserDataProvider(global::haxe.lang.EmptyObject empty)
		{
		}


		public AppboyUserDataProvider(global::lorvinor.logic.pushnotifications.IAppboyService appboyService)
		{
			global::lorvinor.data.providers.AppboyUserDataProvider.__hx_ctor_pf_data_providers_AppboyUserDataProvider(this, appboyService);
		}


		public static void __hx_ctor_pf_data_providers_AppboyUserDataProvider(global::lorvinor.data.providers.AppboyUserDataProvider __hx_this, global::lorvinor.logic.pushnotifications.IAppboyService appboyService)
		{
			__hx_this._appboyService = appboyService;
		}


		public global::lorvinor.logic.pushnotifications.IAppboyService _appboyService;

		/// <summary>
		/// Calls the callback with the token: at once when Appboy has one, else once, when the
		/// token arrives (the service's notificationTokenUpdated).
		/// </summary>
		public virtual void callWhenTokenReady(global::haxe.lang.Function callback)
		{
			string token = this._appboyService.get_notificationToken();
			if (!global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(token))
			{
				callback.__hx_invoke1_o(0.0, token);
				return;
			}

			((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (global::haxe.lang.Runtime.getField(this._appboyService, "notificationTokenUpdated", 1304698829, true)) ))) ).addOnce(callback);
		}


		public virtual void sendPurchaseEvent(string productId, string currency, double price)
		{
			this._appboyService.sendPurchaseEvent(productId, currency, price);
		}

	}
}
