/*
 * Links a UIControl to "Ext/Backgrounds_5x3/sceneRoom2.object" through static metadata; no nodes
 * are looked up, so only the base setup runs.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoom2View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom2View() {
			// Built once per type: the asset path in a single-item array under an integer key,
			// then wrapped under another key in __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoom2.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoom2View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		
		public SceneRoom2View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
