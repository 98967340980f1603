/*
 * Connects a UIControl to the scene asset "Ext/Backgrounds_16x9/sceneRoomBlackAttack.object"
 * through static metadata; it looks up no child nodes, so the constructor and initializeComponents
 * defer entirely to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoomBlackAttackView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomBlackAttackView() {
			// The asset path is kept as a one-item array under an integer key, then placed under a
			// second key as the value of __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoomBlackAttack.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoomBlackAttackView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		
		public SceneRoomBlackAttackView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
