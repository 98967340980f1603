/*
 * Connects a UIControl to the 5x3 asset "Ext/Backgrounds_5x3/sceneRoomBlackAttack.object" through
 * static metadata; it declares no child fields, so the constructor and initializeComponents defer
 * entirely to the base class.
 */
namespace heat.views.ext.backgrounds_5x3 {
	public class SceneRoomBlackAttackView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomBlackAttackView() {
			// Inner metadata object: the asset path as a single-entry array under one integer key,
			// later wrapped under another key in __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoomBlackAttack.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_5x3.SceneRoomBlackAttackView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomBlackAttackView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
