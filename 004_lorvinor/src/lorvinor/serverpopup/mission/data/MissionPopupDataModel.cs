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
			this.id = popup.get_id();
			this.timestamp = global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, false);
			this.layout = popup.getField("layout", "simple");
			this.header = global::lorvinor.xml.XmlDynamicTextParser.parseDynamicText(popup.getField("header", ""), formatter, null);
			this.body = global::lorvinor.xml.XmlDynamicTextParser.parseDynamicText(popup.getField("body", ""), formatter, null);
			this.imageUrl = popup.getField("image", "");
			this.duration = global::Std.parseInt(popup.getField("duration", "5")).@value;
			this.animationType = global::Std.parseInt(popup.getField("animation", "0")).@value;
			this.rewardAmount = global::Std.parseFloat(popup.getField("reward", "0"));
			this.appearingStrategy = global::Std.parseInt(popup.getField("appear", "1")).@value;
			this.timer = new global::lorvinor.serverpopup.mission.data.MissionPopupTimerData(popup.getField("timer", ""), this.timestamp);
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
