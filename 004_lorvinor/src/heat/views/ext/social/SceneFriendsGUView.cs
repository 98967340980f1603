/*
 * Binds a popup control and its single connect button to their scene layout and lets callers drive
 * their state machines by event name. __meta__ holds the layout path. initializeComponents
 * resolves popup from the root and btnConnect beneath popup. After that, the four popup methods
 * and btnConnect_Up can each send one fixed-name ParamEvent; calling them before initialization
 * dereferences a null field.
 */
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using System;
using hxautofac;

namespace heat.views.ext.social {
	public class SceneFriendsGUView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode popup;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnConnect;
		
		
		static SceneFriendsGUView() {
			// Layout path kept verbatim, including its @, in a one-element array under a numeric
			// key; the next line nests it in __meta__.
			object layout = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/sceneFriendsGU_@.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.social.SceneFriendsGUView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{layout}, new int[]{}, new double[]{});
		}
		
		
		public SceneFriendsGUView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			this.popup = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("popup");
			// Must follow the popup lookup, since it searches beneath popup.
			this.btnConnect = this.popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnConnect");
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The popup_ methods differ only in the event-name literal; each goes to popup's
		/// StateMachine.
		/// </summary>
		public virtual void popup_PopupShow() {
			this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("popup_show", null, "", true))));
		}
		
		
		public virtual void popup_PopupStatic() {
			this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("popup_static", null, "", true))));
		}
		
		
		public virtual void popup_PopupHide() {
			this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("popup_hide", null, "", true))));
		}
		
		
		public virtual void popup_PopupEmpty() {
			this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("popup_empty", null, "", true))));
		}
		
		
		/// <summary>
		/// The name "up" is shared by other buttons in this namespace; which node's state machine
		/// receives it is decided only by the field it is sent to.
		/// </summary>
		public virtual void btnConnect_Up() {
			this.btnConnect.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
	}
}
