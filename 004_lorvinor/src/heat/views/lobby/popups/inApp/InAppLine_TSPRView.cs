namespace heat.views.lobby.popups.inApp
{
	/// <summary>
	/// Holds the scene of a new in-app offer's text line in the TSPR font; the line itself is a NewInAppTextLineView.
	/// </summary>
	public class InAppLine_TSPRView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public InAppLine_TSPRView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public static object __meta__;

		static InAppLine_TSPRView()
		{
			object viewMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InApp/InAppLine_TSPR.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.inApp.InAppLine_TSPRView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{viewMeta}, new int[0], new double[0]);
		}

	}
}
