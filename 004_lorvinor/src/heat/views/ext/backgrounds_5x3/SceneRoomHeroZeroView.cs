/*
 * Links a UIControl to "Ext/Backgrounds_5x3/sceneRoomHeroZero.object" by static metadata; nothing
 * is looked up, so construction and component setup pass straight to the base class.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoomHeroZeroView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomHeroZeroView() {
			// The path array sits under one integer key and is nested under a second key, built
			// once per type, as __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoomHeroZero.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoomHeroZeroView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomHeroZeroView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
