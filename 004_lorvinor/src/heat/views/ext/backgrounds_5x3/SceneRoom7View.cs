/*
 * Pairs a UIControl with the scene asset "Ext/Backgrounds_5x3/sceneRoom7.object" through static
 * metadata; no child nodes are looked up, so only base setup runs.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoom7View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom7View() {
			// Set once when the type is first used: the path in a one-item array under an integer
			// key, wrapped under a second key.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoom7.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoom7View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom7View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
