/*
 * Binds the single node with id "testAssetsReady" from sceneTestAssetsReady.object. Unlike the
 * other views, it sends no events, so its work ends once the field is set.
 */
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.ext.leagueLogosDivisions{
	public class SceneTestAssetsReadyView : UIControl, IInjectable{
		public static object __meta__;

		/// <summary>
		/// Null until initializeComponents assigns it; nothing in this class uses it after that.
		/// </summary>
		public ControlNode testAssetsReady = default(ControlNode);

		static SceneTestAssetsReadyView() {
			// Records the scene-object path inside two nested DynamicObject levels, in the same
			// way as the other views.
			object a = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(
				new object[]{"Ext/LeagueLogosDivisions/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{});
			
			SceneTestAssetsReadyView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{a}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents() {
			string a = "testAssetsReady";
			this.testAssetsReady = this._sceneObject.FindById<ControlNode>(a);
			base.initializeComponents();
		}
		
		public SceneTestAssetsReadyView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
	}
}
