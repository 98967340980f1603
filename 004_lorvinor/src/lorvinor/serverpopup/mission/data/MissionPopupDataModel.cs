namespace lorvinor.serverpopup.mission.data
{
	/// <summary>
	/// A mission popup as its server popup describes it: the layout it is shown in ("layout"), its
	/// header and body (dynamic texts, their amounts formatted), background image ("image"), how
	/// long it stays ("duration", seconds), its animation ("animation"), the reward it shows
	/// ("reward"), its timer ("timer") and whether it is shown at once (appearingStrategy 1) or
	/// once the table lets queued mission popups show (0).
	/// </summary>
	public class MissionPopupDataModel : global::haxe.lang.HxObject
	{
		public MissionPopupDataModel(global::haxe.lang.EmptyObject empty)
		{
		}

		public MissionPopupDataModel(global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter)
		{
			global::lorvinor.serverpopup.mission.data.MissionPopupDataModel.__hx_ctor_lorvinor_serverpopup_mission_data_MissionPopupDataModel(this, popup, formatter);
		}


		public static void __hx_ctor_lorvinor_serverpopup_mission_data_MissionPopupDataModel(global::lorvinor.serverpopup.mission.data.MissionPopupDataModel __hx_this, global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter)
		{
			__hx_this.id = popup.get_id();
			__hx_this.timestamp = global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, false);
			__hx_this.layout = popup.getField("layout", "simple");
			__hx_this.header = global::lorvinor.xml.XmlDynamicTextParser.parseDynamicText(popup.getField("header", ""), formatter, null);
			__hx_this.body = global::lorvinor.xml.XmlDynamicTextParser.parseDynamicText(popup.getField("body", ""), formatter, null);
			__hx_this.imageUrl = popup.getField("image", "");
			__hx_this.duration = global::Std.parseInt(popup.getField("duration", "5")).@value;
			__hx_this.animationType = global::Std.parseInt(popup.getField("animation", "0")).@value;
			__hx_this.rewardAmount = global::Std.parseFloat(popup.getField("reward", "0"));
			__hx_this.appearingStrategy = global::Std.parseInt(popup.getField("appear", "1")).@value;
			__hx_this.timer = new global::lorvinor.serverpopup.mission.data.MissionPopupTimerData(popup.getField("timer", ""), __hx_this.timestamp);
		}

		public double id;

		public double timestamp;

		public string layout;

		public string header;

		public string body;

		public string imageUrl;

		public int duration;

		public int animationType;

		public double rewardAmount;

		public int appearingStrategy;

		public global::lorvinor.serverpopup.mission.data.MissionPopupTimerData timer;
	}
}
