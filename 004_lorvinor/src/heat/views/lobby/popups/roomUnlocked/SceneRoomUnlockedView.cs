/*
 * Binds the room-unlocked popup to its scene data. The static constructor stores the scene object
 * path in __meta__, initializeComponents finds content from _sceneObject and btnActions inside
 * content, and btnActions_Up sends an "up" event to that button's state machine.
 */
using System;
using haxe.lang;
using Evtero.Scene.V3.Widgets;
using Evtero.Content;
using sydenor.common.ui;
using Evtero.Scene.V3;
using Evtero.Events;
using Evtero.Fsm;

namespace heat.views.lobby.popups.roomUnlocked {
	public class SceneRoomUnlockedView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		public SceneRoomUnlockedView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			unchecked {
			}
		}
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode content;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnActions;
		
		static SceneRoomUnlockedView() {
			unchecked {
				// The path, including its "@" character, is stored exactly as written in an Array
				// under one int key, and the next line nests it under a second int key.
				object viewMeta = new DynamicObject(new int[]{((int) (68505250) )}, new object[]{new Array<object>(new object[]{"Lobby/Popups/RoomUnlocked/sceneRoomUnlocked@.object"})}, new int[0]{}, new double[0]{});
				global::heat.views.lobby.popups.roomUnlocked.SceneRoomUnlockedView.__meta__ = new DynamicObject(new int[]{((int) (5541879) )}, new object[]{viewMeta}, new int[0]{}, new double[0]{});
			}
		}
		

		public override void initializeComponents() {
			unchecked {
				string contentId = "content";
				global::Evtero.Scene.V3.ControlNode contentNode = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(contentId)) );
				this.content = contentNode;
				string btnActionsId = "btnActions";
				// This searches inside content, so it must come after the content assignment. A
				// null content throws NullReferenceException here.
				global::Evtero.Scene.V3.Widgets.ButtonNode btnActionsNode = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.content.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnActionsId)) );
				this.btnActions = btnActionsNode;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// This depends on initializeComponents having set btnActions and builds a new event on
		/// every call.
		/// </summary>
		public virtual void btnActions_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.btnActions;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
	}
}
