/*
 * Connects one control node, found by id in the scene object, to a public field and then runs the
 * base initialization. A static constructor records a metadata object naming this scene's .object
 * asset path.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace heat.views.ext.megabonus {
	using Evtero.Scene.V3.Widgets;using Evtero.Scene.V3;using Evtero.Content;using Evtero.Events;using Evtero.Fsm;
	public class SceneTestAssetsReadyView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		public SceneTestAssetsReadyView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			unchecked {
				string testAssetsReady_id = "testAssetsReady";
				// The lookup searches the scene object passed to the constructor; it must happen
				// before base.initializeComponents.
				this.testAssetsReady = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(testAssetsReady_id);
			}
			base.initializeComponents();
		}
		
		
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			// The same two-level DynamicObject wrapping is used here, with this scene's asset path
			// as the only entry.
			global::Array<object> __temp___native_metadata__const__11 = new global::Array<object>(new object[]{"Ext/Megabonus/sceneTestAssetsReady.object"});
			global::haxe.lang.DynamicObject __temp___native_metadata__const__12 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp___native_metadata__const__11}, new int[]{}, new double[]{});
			global::haxe.lang.DynamicObject __temp___native_metadata__const__14 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___native_metadata__const__12}, new int[]{}, new double[]{});
			{
				SceneTestAssetsReadyView.__meta__ = __temp___native_metadata__const__14;
			}
		}
		
		
		/// <summary>
		/// Set only by initializeComponents, so it stays null until that runs.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode testAssetsReady;
		
	}
}

#pragma warning restore 109, 114, 219, 429, 168, 162
