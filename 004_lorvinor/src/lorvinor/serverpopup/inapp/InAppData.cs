namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// An in-app offer as its server popup describes it: its id and kind ("id", "inAppType"), the
	/// background image that is the offer ("bg"), whether it may be closed ("closeBtn"), its timer
	/// (where it is shown: "timerPos" 1 to 3, its colour "timerColor", size "timerScale", text
	/// "timerText" with ::timer:: for the time, whether it counts down and closes the offer
	/// "timerMode", the time left "timeLeft") and the action of its button ("action").
	/// </summary>
	public class InAppData : global::haxe.lang.HxObject
	{
		public InAppData(global::haxe.lang.EmptyObject empty)
		{
		}

		public InAppData(global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.serverpopup.inapp.InAppActionExtractor actionExtractor, global::lorvinor.serverpopup.ServerPopupMapping mapping)
		{
			global::lorvinor.serverpopup.inapp.InAppData.__hx_ctor_lorvinor_serverpopup_inapp_InAppData(this, popup, actionExtractor, mapping);
		}


		public static void __hx_ctor_lorvinor_serverpopup_inapp_InAppData(global::lorvinor.serverpopup.inapp.InAppData __hx_this, global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.serverpopup.inapp.InAppActionExtractor actionExtractor, global::lorvinor.serverpopup.ServerPopupMapping mapping)
		{
			string xml = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "message", 437335495, false));
			__hx_this.inAppId = popup.getField("id", global::Std.@string(popup.get_id()));
			__hx_this.inAppType = popup.getField("inAppType", "");
			__hx_this.backgroundUrl = popup.getField("bg", "");
			__hx_this.showCloseButton = global::lorvinor.utils.XmlUtils.getBool(xml, "closeBtn", new global::haxe.lang.Null<bool>(true, true));
			__hx_this.timerPosition = global::Std.parseInt(popup.getField("timerPos", "0")).@value;
			__hx_this.timerFontColor = global::lorvinor.utils.XmlUtils.getColor(xml, "timerColor", global::Evtero.Color.White);
			__hx_this.timerScaleFactor = global::Std.parseFloat(popup.getField("timerScale", "1"));
			__hx_this.isTimerMode = global::lorvinor.utils.XmlUtils.getBool(xml, "timerMode", new global::haxe.lang.Null<bool>(false, true));
			__hx_this.timerTemplate = new global::haxe.Template(popup.getField("timerText", "::timer::"));
			__hx_this._timer = new global::lorvinor.xml.XmlBaseTimerData(xml, global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, false));
			__hx_this.action = actionExtractor.extractAction(xml, null);
			__hx_this.actionId = actionExtractor.getActionId(__hx_this.action);
			__hx_this.isPaymentFlow = __hx_this.actionId != null && mapping.isInAppPaymentFlow(__hx_this.actionId);
		}

		public string inAppId;

		public string inAppType;

		public string backgroundUrl;

		public bool showCloseButton;

		public int timerPosition;

		public global::Evtero.Color timerFontColor;

		public double timerScaleFactor;

		public bool isTimerMode;

		public global::haxe.Template timerTemplate;

		public global::lorvinor.xml.XmlBaseTimerData _timer;

		public global::haxe.ds.StringMap<object> action;

		public string actionId;

		public bool isPaymentFlow;

		/// <summary>
		/// Milliseconds.
		/// </summary>
		public virtual double get_timeLeft()
		{
			return this._timer.get_timeLeft();
		}
	}
}
