/*
 * Binds a UIControl to the 5x3 asset "Ext/Backgrounds_5x3/sceneRoomTurboHeat.object" through
 * static metadata; it adds no fields, so setup is left entirely to the base class.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoomTurboHeatView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomTurboHeatView() {
			// Built once per type: the path in a single-item array under an integer key, then
			// nested under another key in __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoomTurboHeat.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoomTurboHeatView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomTurboHeatView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
