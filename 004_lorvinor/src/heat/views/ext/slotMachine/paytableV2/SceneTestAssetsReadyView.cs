#pragma warning disable 109, 114, 219, 429, 168, 162
namespace heat.views.ext.slotMachine.paytableV2 {
	/// <summary>
	/// Binds the single marker node from the scene file recorded in __meta__.
	/// </summary>
	public class SceneTestAssetsReadyView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		public SceneTestAssetsReadyView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			// Set before base.initializeComponents, so the base setup sees it filled; until then
			// the field is null.
			this.testAssetsReady = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("testAssetsReady");
			base.initializeComponents();
		}
		
		
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			// The path points into the PaytableV2 folder; the same-named view in the Slot folder
			// records its own path.
			SceneTestAssetsReadyView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/SlotMachine/PaytableV2/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		public global::Evtero.Scene.V3.ControlNode testAssetsReady;
	}
}
