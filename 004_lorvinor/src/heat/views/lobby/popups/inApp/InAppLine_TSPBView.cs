namespace heat.views.lobby.popups.inApp
{
	/// <summary>
	/// Holds the scene of a new in-app offer's text line in the TSPB font; the line itself is a NewInAppTextLineView.
	/// </summary>
	public class InAppLine_TSPBView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public InAppLine_TSPBView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public static object __meta__;

		static InAppLine_TSPBView()
		{
			object viewMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InApp/InAppLine_TSPB.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.inApp.InAppLine_TSPBView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{viewMeta}, new int[0], new double[0]);
		}

	}
}
