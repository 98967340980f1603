/*
 * Attaches the scene asset "Ext/Backgrounds_5x3/sceneRoom4.object" to a UIControl via static
 * metadata, while the constructor and initializeComponents only call the base class.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoom4View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom4View() {
			// The path array is stored under one integer key; that object becomes the only value
			// of __meta__, under a second key.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoom4.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoom4View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom4View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
