/*
 * Gives a UIControl the scene asset "Ext/Backgrounds_16x9/sceneRoom7.object" through static
 * metadata, adding no fields, so all setup comes from the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoom7View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom7View() {
			// The path goes into a single-entry array under one integer key; that object is then
			// wrapped under a second key as __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoom7.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoom7View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom7View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
