namespace lorvinor.serverpopup.igpromo.data
{
	/// <summary>
	/// The timer of an in-game promotion, read from the content of its timer tag: the countdown of
	/// XmlBaseTimerData, and whether it is shown ("visible", on by default).
	/// </summary>
	public class InGamePromoTimerData : global::lorvinor.xml.XmlBaseTimerData
	{
		public InGamePromoTimerData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public InGamePromoTimerData(string xml, double creationTimestamp) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.xml.XmlBaseTimerData.__hx_ctor_pf_xml_XmlBaseTimerData(this, xml, creationTimestamp);
			this.visible = global::lorvinor.utils.XmlUtils.getBool(xml, "visible", new global::haxe.lang.Null<bool>(true, true));
		}

		public bool visible;
	}
}
