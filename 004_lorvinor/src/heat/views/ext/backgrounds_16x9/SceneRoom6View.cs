/*
 * Links a UIControl to "Ext/Backgrounds_16x9/sceneRoom6.object" by static metadata; the
 * constructor and initializeComponents pass straight through to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoom6View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoom6View() {
			// Set once when the type is first used; the path array sits under one key and is
			// nested under a second key in __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoom6.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoom6View.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoom6View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
