/*
 * Links a UIControl to "Ext/Backgrounds_16x9/sceneRoomTurboHeat.object" through static metadata;
 * it declares no child fields, so the constructor and initializeComponents only defer to the base
 * class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoomTurboHeatView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomTurboHeatView() {
			// Inner metadata: the asset path as a single-entry array under one integer key, later
			// placed under another key as the value of __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoomTurboHeat.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoomTurboHeatView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		
		public SceneRoomTurboHeatView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
