namespace lorvinor.serverpopup.mission.data
{
	/// <summary>
	/// The countdown of a mission popup (XmlBaseTimerData) and the layout it is shown in
	/// ("position": 1 or 2; 0 when the popup has no timer).
	/// </summary>
	public class MissionPopupTimerData : global::lorvinor.xml.XmlBaseTimerData
	{
		public MissionPopupTimerData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public MissionPopupTimerData(string xml, double creationTimestamp) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.xml.XmlBaseTimerData.__hx_ctor_pf_xml_XmlBaseTimerData(this, xml, creationTimestamp);
			this.position = global::Std.parseInt(global::lorvinor.utils.XmlUtils.getTagValue(xml, "position", "0")).@value;
		}

		public int position;
	}
}
