/*
 * Binds the test-assets-ready popup scene. The static metadata stores the scene's asset path, and
 * initializeComponents looks up one container node by id in the root scene object and then runs
 * the base initialization. No other nodes or handlers are declared.
 */
using System;
using haxe.lang;

namespace heat.views.ext.popupRewardedVideos
{
	public class SceneTestAssetsReadyView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneTestAssetsReadyView()
		{
			// The path sits in a one-element array that is nested two DynamicObject levels deep
			// before it is assigned to __meta__, the same layout each view in this document uses.
			global::Array<object> __temp_arr46 = new global::Array<object>(new object[]{"Ext/PopupRewardedVideos/sceneTestAssetsReady.object"});
			object __temp_stmt47 = null;
			{
				object __temp_odecl48 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr46}, new int[]{}, new double[]{});
				__temp_stmt47 = __temp_odecl48;
			}
			object __temp_meta44 = __temp_stmt47;
			object __temp_stmt49 = null;
			{
				object __temp_odecl50 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta44}, new int[]{}, new double[]{});
				__temp_stmt49 = __temp_odecl50;
			}
			global::heat.views.ext.popupRewardedVideos.SceneTestAssetsReadyView.__meta__ = __temp_stmt49;
		}


		public static object __meta__;

		public global::Evtero.Scene.V3.ControlNode testAssetsReady;


		public SceneTestAssetsReadyView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			string nodeId = "testAssetsReady";
			// This is assigned before base.initializeComponents runs, so testAssetsReady is
			// already set when the base step executes.
			this.testAssetsReady = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(nodeId);
			base.initializeComponents();
		}

	}
}
