/*
 * Links a UIControl to the scene asset "Ext/Backgrounds_16x9/sceneRoom0.object" through static
 * metadata; construction and component setup pass straight to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoom0View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom0View() {
			// The path sits in a one-element array under one integer key, and the next statement
			// nests that object under a second key as __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoom0.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoom0View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom0View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
