/*
 * Binds the name-entry popup to its scene data. The static constructor stores the scene object
 * path in __meta__, and initializeComponents fills btnDone and the text-edit node name, both from
 * _sceneObject. Two methods push string events into btnDone's state machine: btnDone_Up sends "up"
 * and btnDone_Dis sends "dis". Both need initializeComponents to have run, or they throw on a null
 * btnDone.
 */
using System;
using haxe.lang;
using Evtero.Scene.V3.Widgets;
using Evtero.Content;
using sydenor.common.ui;
using Evtero.Scene.V3;
using Evtero.Events;
using Evtero.Fsm;

namespace heat.views.lobby.popups {
	public class SceneNamePopupView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Passes both arguments to UIControl unchanged, so btnDone and name stay null until
		/// initializeComponents.
		/// </summary>
		public SceneNamePopupView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			unchecked {
			}
		}
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnDone;
		
		public global::Evtero.Scene.V3.Widgets.TtfTextEditNode name;
		
		static SceneNamePopupView() {
			unchecked {
				// The scene path sits in an Array under one int key, and the next line wraps this
				// object under a second int key to form __meta__.
				object viewMeta = new DynamicObject(new int[]{((int) (68505250) )}, new object[]{new Array<object>(new object[]{"Lobby/Popups/sceneNamePopup.object"})}, new int[0]{}, new double[0]{});
				global::heat.views.lobby.popups.SceneNamePopupView.__meta__ = new DynamicObject(new int[]{((int) (5541879) )}, new object[]{viewMeta}, new int[0]{}, new double[0]{});
			}
		}
		

		public override void initializeComponents() {
			unchecked {
				string btnDoneId = "btnDone";
				global::Evtero.Scene.V3.Widgets.ButtonNode btnDoneNode = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnDoneId)) );
				this.btnDone = btnDoneNode;
				string nameId = "name";
				global::Evtero.Scene.V3.Widgets.TtfTextEditNode nameNode = ((global::Evtero.Scene.V3.Widgets.TtfTextEditNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.TtfTextEditNode>(nameId)) );
				this.name = nameNode;
				// The base call comes after both fields are set.
				base.initializeComponents();
			}
		}
		
		
		public virtual void btnDone_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.btnDone;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
		/// <summary>
		/// This follows the same steps as btnDone_Up with only the event string changed to "dis",
		/// and it builds a new ParamEvent on each call.
		/// </summary>
		public virtual void btnDone_Dis() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.btnDone;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event disEvent = new global::Evtero.Events.ParamEvent<string>("dis");
				stateMachine.SendEvent(disEvent);
			}
		}
		
		
	}
}
