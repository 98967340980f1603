/*
 * Builds the class's static metadata once, as a dynamic object nested inside another, and forwards
 * construction to the base control.
 */
namespace heat.views.lobby.games
{
	public partial class SceneView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneView()
		{
			object sceneMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Games/scene@.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.games.SceneView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}
		/// <summary>
		/// Passes both arguments unchanged to the base control; this constructor sets up nothing
		/// else itself.
		/// </summary>
		public SceneView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
	}
}
