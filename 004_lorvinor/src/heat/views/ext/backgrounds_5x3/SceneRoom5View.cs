/*
 * Maps a UIControl to "Ext/Backgrounds_5x3/sceneRoom5.object" through static metadata; it adds no
 * fields, so setup is wholly done by the base class.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoom5View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom5View() {
			// One-element path array under one integer key, which the following statement wraps
			// under a second key to form __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoom5.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoom5View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom5View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
