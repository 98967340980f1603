/*
 * Binds the test asset readiness scene to a view: static __meta__ records the asset path, and
 * initializeComponents resolves the node with id "testAssetsReady" before calling the base
 * implementation.
 */
namespace heat.views.ext.leagueLogosGeneralDivisions {
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		/// <summary>
		/// Null until initializeComponents runs; the class sends it no events, exposing it only as
		/// a public field.
		/// </summary>
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		static SceneTestAssetsReadyView() {
			object pathMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosGeneralDivisions/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{pathMeta}, new int[0], new double[0]);
		}
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		public override void initializeComponents() {
			string testAssetsReadyId = "testAssetsReady";
			testAssetsReady = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(testAssetsReadyId);
			base.initializeComponents();
		}
	}
}
