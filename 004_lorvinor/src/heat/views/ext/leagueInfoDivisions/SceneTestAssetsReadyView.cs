/*
 * Binds sceneTestAssetsReady.object and finds one node, testAssetsReady, directly under the root.
 * Unlike the other views here, it defines no event methods, so that field is the only thing it
 * exposes.
 */
namespace heat.views.ext.leagueInfoDivisions {
	/** <p>Scene Graph Object: SceneTestAssetsReady</p> */
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object @__meta__;
		/** <p>Scene Graph Object: testAssetsReady</p> */
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		static SceneTestAssetsReadyView() {
			object @obj44 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/LeagueInfoDivisions/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{});
			@__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{@obj44}, new int[]{}, new double[]{});
		}
		
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		public override void initializeComponents() {
			// The only lookup; base initialization follows it, so testAssetsReady is set before
			// UIControl's own step runs.
			string @_g = "testAssetsReady";
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@_g);
			base.initializeComponents();
		}
		
	}
}
