namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// Reads the action behind an in-app popup's button from the popup's markup: the attributes of
	/// its action tag (by default "action"), its id (the in-app action type) among them.
	/// </summary>
	public class InAppActionExtractor : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public InAppActionExtractor(global::haxe.lang.EmptyObject empty)
		{
		}

		public InAppActionExtractor()
		{
			global::lorvinor.serverpopup.inapp.InAppActionExtractor.__hx_ctor_lorvinor_serverpopup_inapp_InAppActionExtractor(this);
		}


		public static void __hx_ctor_lorvinor_serverpopup_inapp_InAppActionExtractor(global::lorvinor.serverpopup.inapp.InAppActionExtractor __hx_this)
		{
		}

		/// <summary>
		/// An empty map when the markup has no such tag.
		/// </summary>
		public virtual global::haxe.ds.StringMap<object> extractAction(string xml, string tagName)
		{
			return global::lorvinor.utils.XmlUtils.getTagAttributes(xml, ( tagName == null ) ? "action" : tagName);
		}

		/// <summary>
		/// Null when the action has no id.
		/// </summary>
		public virtual string getActionId(global::haxe.ds.StringMap<object> action)
		{
			return action.exists("id") ? global::haxe.lang.Runtime.toString(action.@get("id").toDynamic()) : null;
		}
	}
}
