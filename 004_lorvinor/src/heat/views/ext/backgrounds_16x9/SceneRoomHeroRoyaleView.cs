/*
 * Ties a UIControl to "Ext/Backgrounds_16x9/sceneRoomHeroRoyale.object" with static metadata; no
 * fields or node lookups are added, so setup is all done by the base class.
 */
namespace heat.views.ext.backgrounds_16x9 {
	public class SceneRoomHeroRoyaleView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		static SceneRoomHeroRoyaleView() {
			// The path array sits under one integer key; this object is nested under another key
			// and stored once, per type, in __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_16x9/sceneRoomHeroRoyale.object"})}, new int[0], new double[0]);
			global::heat.views.ext.backgrounds_16x9.SceneRoomHeroRoyaleView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneRoomHeroRoyaleView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			base.initializeComponents();
		}
		
	}
}
