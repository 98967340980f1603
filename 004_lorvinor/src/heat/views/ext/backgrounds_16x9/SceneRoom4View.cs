/*
 * Associates the asset "Ext/Backgrounds_16x9/sceneRoom4.object" with a UIControl using static
 * metadata, and hands construction and component setup unchanged to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoom4View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom4View() {
			// The one-element path array goes under one integer key here, and the next statement
			// nests the result under a second key.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoom4.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoom4View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom4View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
