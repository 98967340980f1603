namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// Builds the event stream's events and parameter maps: the error events of the analytics
	/// tracker, and the parameters of the in-app, purchase dialog and payment transaction events.
	/// </summary>
	public class ES : global::haxe.lang.HxObject
	{
		public ES(global::haxe.lang.EmptyObject empty)
		{
		}


		public ES()
		{
			global::lorvinor.analytics.eventstreaming.ES.__hx_ctor_pf_analytics_eventstreaming_ES(this);
		}


		public static void __hx_ctor_pf_analytics_eventstreaming_ES(global::lorvinor.analytics.eventstreaming.ES __hx_this)
		{
		}


		public static string NETWORK_ERROR = "NETWORK_ERROR";

		public static string THIRD_PARTY_ERROR = "3RD_PARTY_ERROR";

		/// <summary>
		/// A failed server call: a NETWORK_ERROR event naming the error, with its parameters.
		/// </summary>
		public static global::eventstreaming.EventStreamEvent createNetworkErrorEvent(string error, global::haxe.ds.StringMap<object> parameters)
		{
			return global::lorvinor.analytics.eventstreaming.ES.createErrorEvent(global::lorvinor.analytics.eventstreaming.ES.NETWORK_ERROR, error, parameters);
		}


		/// <summary>
		/// A failure of an outside service (social network, store, ads): a 3RD_PARTY_ERROR event.
		/// </summary>
		public static global::eventstreaming.EventStreamEvent create3rdPartyErrorEvent(string error, global::haxe.ds.StringMap<object> parameters)
		{
			return global::lorvinor.analytics.eventstreaming.ES.createErrorEvent(global::lorvinor.analytics.eventstreaming.ES.THIRD_PARTY_ERROR, error, parameters);
		}


		/// <summary>
		/// The caller's parameters are copied, so its map stays as it was.
		/// </summary>
		public static global::eventstreaming.EventStreamEvent createErrorEvent(string name, string error, global::haxe.ds.StringMap<object> parameters)
		{
			global::haxe.ds.StringMap<object> eventParameters = new global::haxe.ds.StringMap<object>();
			if (parameters != null)
			{
				object keys = parameters.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
				{
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
					eventParameters.@set(key, parameters.@get(key).@value);
				}
			}

			eventParameters.@set("error", error);
			return new global::eventstreaming.EventStreamEvent(name, eventParameters);
		}


		public static global::haxe.ds.StringMap<object> inAppImpressionEvent(object inAppId, object inAppType, string backgroundUrl)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("in_app_id", inAppId);
			parameters.@set("in_app_type", inAppType);
			parameters.@set("background_url", backgroundUrl);
			return parameters;
		}


		/// <summary>
		/// The impression's parameters plus what the player did (in_app_click, in_app_close).
		/// </summary>
		public static global::haxe.ds.StringMap<object> inAppUserActionEvent(object inAppId, object inAppType, string backgroundUrl, string action)
		{
			global::haxe.ds.StringMap<object> parameters = global::lorvinor.analytics.eventstreaming.ES.inAppImpressionEvent(inAppId, inAppType, backgroundUrl);
			parameters.@set("action", action);
			return parameters;
		}


		/// <summary>
		/// Where the player started to buy chips (LOBBY_GET_CHIPS, LOBBY_BONUS_TIMER, GAME_GET_CHIPS,
		/// ...).
		/// </summary>
		public static global::haxe.ds.StringMap<object> userBuyActionEvent(string source)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("source", source);
			return parameters;
		}


		/// <summary>
		/// What the player did in the store's buy dialog (purchase_initiated, _success, _error,
		/// _canceled).
		/// </summary>
		public static global::haxe.ds.StringMap<object> providerBuyDialogUserActionEvent(string action)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("action", action);
			return parameters;
		}


		/// <summary>
		/// The outcome of creating a payment transaction, with its ticket when one was created.
		/// </summary>
		public static global::haxe.ds.StringMap<object> npsTransactionStartedEvent(string result, string ticket)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("result", result);
			parameters.@set("ticket", ticket);
			return parameters;
		}


		/// <summary>
		/// The final status of a payment transaction and its verification, after the given number
		/// of polls.
		/// </summary>
		public static global::haxe.ds.StringMap<object> npsTransactionStatusEvent(string transactionId, string transactionStatus, string result, int tries)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("transaction_id", transactionId);
			parameters.@set("transaction_status", transactionStatus);
			parameters.@set("result", result);
			parameters.@set("tries", tries);
			return parameters;
		}

	}
}
