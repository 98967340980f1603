/*
 * Binds a UIControl to "Ext/Backgrounds_16x9/sceneRoomReverse.object" via static metadata; nothing
 * is looked up, so component setup is left to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoomReverseView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomReverseView() {
			// Built once when the type is first used: the path in a one-item array under an
			// integer key, wrapped again under another key.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoomReverse.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoomReverseView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomReverseView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
