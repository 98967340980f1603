/*
 * Binds the rewarded-videos popup scene. After construction, initializeComponents finds the popup
 * container by id in the root scene object, then finds the watch button, the chips text and the
 * close button inside that container, and only then runs the base initialization. The two *_Up
 * methods each send an "up" event to the matching button's state machine, so initializeComponents
 * must run before either is called.
 */
using System;
using haxe.lang;

namespace heat.views.ext.popupRewardedVideos
{
	public class SceneRewardedVideosView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneRewardedVideosView()
		{
			global::Array<object> __temp_arr41 = new global::Array<object>(new object[]{"Ext/PopupRewardedVideos/sceneRewardedVideos.object"});
			object __temp_stmt42 = null;
			{
				object __temp_odecl43 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr41}, new int[]{}, new double[]{});
				__temp_stmt42 = __temp_odecl43;
			}
			object __temp_meta39 = __temp_stmt42;
			object __temp_stmt44 = null;
			{
				object __temp_odecl45 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta39}, new int[]{}, new double[]{});
				__temp_stmt44 = __temp_odecl45;
			}
			global::heat.views.ext.popupRewardedVideos.SceneRewardedVideosView.__meta__ = __temp_stmt44;
		}


		public static object __meta__;

		/// <summary>
		/// Parent node for the other three fields. They are looked up inside it, not in the root
		/// scene object.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode rewardedVideos;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btnWatch;

		public global::Evtero.Scene.V3.BitmapTextNode txtChips;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;


		public SceneRewardedVideosView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			string nodeId = "rewardedVideos";
			this.rewardedVideos = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(nodeId);
			string nodeId1 = "btnWatch";
			// This lookup and the next two start from rewardedVideos, so they depend on the
			// container having been found first and only search beneath it.
			this.btnWatch = this.rewardedVideos.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(nodeId1);
			string nodeId2 = "txtChips";
			this.txtChips = this.rewardedVideos.FindById<global::Evtero.Scene.V3.BitmapTextNode>(nodeId2);
			string nodeId3 = "btnClose";
			this.btnClose = this.rewardedVideos.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(nodeId3);
			// The base step runs last, after all four fields are assigned.
			base.initializeComponents();
		}


		public virtual void btnWatch_Up()
		{
			// btnWatch holds the C# default of null until initializeComponents assigns it, so
			// calling this earlier cannot reach a state machine.
			this.btnWatch.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}


		public virtual void btnClose_Up()
		{
			// Works the same way as btnWatch_Up but targets btnClose, which is also assigned only
			// in initializeComponents.
			this.btnClose.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}

	}
}
