/*
 * Pairs a UIControl with the scene asset "Ext/Backgrounds_16x9/sceneRoomRoyal.object" through
 * static metadata, passing construction and initializeComponents straight to the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoomRoyalView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomRoyalView() {
			// The path goes into a one-element array under one integer key; the next statement
			// nests that object under a second key in __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoomRoyal.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoomRoyalView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomRoyalView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
