/*
 * Binds a UIControl to "Ext/Backgrounds_16x9/sceneRoom1.object" through static metadata; it adds
 * no fields or lookups, so the constructor and initializeComponents only defer to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoom1View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom1View() {
			// Builds the inner metadata: the asset path in a one-element array, keyed by one
			// integer, later wrapped under another.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoom1.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoom1View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom1View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
