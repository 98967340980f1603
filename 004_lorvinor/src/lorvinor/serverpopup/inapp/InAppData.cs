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
			string xml = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "message", 437335495, false));
			this.inAppId = popup.getField("id", global::Std.@string(popup.get_id()));
			this.inAppType = popup.getField("inAppType", "");
			this.backgroundUrl = popup.getField("bg", "");
			this.showCloseButton = global::lorvinor.utils.XmlUtils.getBool(xml, "closeBtn", new global::haxe.lang.Null<bool>(true, true));
			this.timerPosition = global::Std.parseInt(popup.getField("timerPos", "0")).@value;
			this.timerFontColor = global::lorvinor.utils.XmlUtils.getColor(xml, "timerColor", global::Evtero.Color.White);
			this.timerScaleFactor = global::Std.parseFloat(popup.getField("timerScale", "1"));
			this.isTimerMode = global::lorvinor.utils.XmlUtils.getBool(xml, "timerMode", new global::haxe.lang.Null<bool>(false, true));
			this.timerTemplate = new global::haxe.Template(popup.getField("timerText", "::timer::"));
			this._timer = new global::lorvinor.xml.XmlBaseTimerData(xml, global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, false));
			this.action = actionExtractor.extractAction(xml, null);
			this.actionId = actionExtractor.getActionId(this.action);
			this.isPaymentFlow = this.actionId != null && mapping.isInAppPaymentFlow(this.actionId);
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
