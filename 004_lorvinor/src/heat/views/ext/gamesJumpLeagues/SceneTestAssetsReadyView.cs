/*
 * Binds the single node testAssetsReady from the root of its scene object to a field; static
 * metadata nests the scene asset path under two integer keys.
 */
namespace heat.views.ext.gamesJumpLeagues {
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		static SceneTestAssetsReadyView() {
			object __temp___meta__17 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/GamesJumpLeagues/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			SceneTestAssetsReadyView.@__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__17}, new int[0], new double[0]);
		}
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		public override void initializeComponents() {
			string __temp_testAssetsReady15 = "testAssetsReady";
			// Looked up directly on _sceneObject and assigned before base.initializeComponents
			// runs.
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_testAssetsReady15);
			base.initializeComponents();
		}
	}
}
