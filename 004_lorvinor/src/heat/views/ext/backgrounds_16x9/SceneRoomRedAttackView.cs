/*
 * Associates "Ext/Backgrounds_16x9/sceneRoomRedAttack.object" with a UIControl through static
 * metadata; it adds no nodes, so the constructor and initializeComponents only call the base
 * class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoomRedAttackView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomRedAttackView() {
			// The asset path is stored as a single-entry array under one key, then nested under a
			// second key as __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoomRedAttack.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoomRedAttackView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomRedAttackView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
