/*
 * Maps a UIControl to "Ext/Backgrounds_16x9/sceneRoom3.object" via static metadata; it holds no
 * child nodes, so setup is left wholly to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoom3View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom3View() {
			// The static constructor runs once per type, so this path metadata is built once and
			// shared by every instance through __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoom3.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoom3View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		
		public SceneRoom3View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
