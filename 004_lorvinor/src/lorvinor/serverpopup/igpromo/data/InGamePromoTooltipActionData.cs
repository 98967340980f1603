namespace lorvinor.serverpopup.igpromo.data
{
	/// <summary>
	/// The tooltip a promotion's click opens, read from the click tag's content: its kind
	/// ("tooltipType"), animation ("tooltipAnimation"), image ("tooltipImageUrl") and the values
	/// its action needs (the attributes of "metadata", such as tableMinBuyin).
	/// </summary>
	public class InGamePromoTooltipActionData : global::haxe.lang.HxObject
	{
		public InGamePromoTooltipActionData(global::haxe.lang.EmptyObject empty)
		{
		}

		public InGamePromoTooltipActionData(string xml)
		{
			global::lorvinor.serverpopup.igpromo.data.InGamePromoTooltipActionData.__hx_ctor_lorvinor_serverpopup_igpromo_data_InGamePromoTooltipActionData(this, xml);
		}


		public static void __hx_ctor_lorvinor_serverpopup_igpromo_data_InGamePromoTooltipActionData(global::lorvinor.serverpopup.igpromo.data.InGamePromoTooltipActionData __hx_this, string xml)
		{
			__hx_this.type = global::Std.parseInt(global::lorvinor.utils.XmlUtils.getTagValue(xml, "tooltipType", "0")).@value;
			__hx_this.animationType = global::Std.parseInt(global::lorvinor.utils.XmlUtils.getTagValue(xml, "tooltipAnimation", "0")).@value;
			__hx_this.imageUrl = global::lorvinor.utils.XmlUtils.getTagValue(xml, "tooltipImageUrl", null);
			__hx_this.metadata = global::lorvinor.utils.XmlUtils.getTagAttributes(xml, "metadata");
		}

		public int type;

		public int animationType;

		public string imageUrl;

		public global::haxe.ds.StringMap<object> metadata;

		public virtual string getMetadataValue(string key, string defaultValue)
		{
			if (this.metadata == null || !this.metadata.exists(key))
			{
				return defaultValue;
			}
			return global::haxe.lang.Runtime.toString(this.metadata.@get(key).toDynamic());
		}
	}
}
