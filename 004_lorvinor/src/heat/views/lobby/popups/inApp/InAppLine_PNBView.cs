namespace heat.views.lobby.popups.inApp
{
	/// <summary>
	/// Holds the scene of a new in-app offer's text line in the PNB font; the line itself is a NewInAppTextLineView.
	/// </summary>
	public class InAppLine_PNBView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public InAppLine_PNBView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public static object __meta__;

		static InAppLine_PNBView()
		{
			object viewMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InApp/InAppLine_PNB.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.inApp.InAppLine_PNBView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{viewMeta}, new int[0], new double[0]);
		}

	}
}
