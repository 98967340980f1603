/*
 * Holds only the __meta__ path entry and a constructor that forwards to the base control. Its
 * initializeComponents binds no nodes and simply calls the base implementation.
 */
namespace heat.views.lobby.games
{
	public class SceneOrbView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneOrbView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/sceneOrb.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.games.SceneOrbView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SceneOrbView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			base.initializeComponents();
		}
	}
}
