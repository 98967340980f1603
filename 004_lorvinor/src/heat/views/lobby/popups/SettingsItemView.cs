/*
 * Binds one settings list entry to its scene data. The static constructor stores the scene object
 * path in __meta__, initializeComponents finds settingsItem from _sceneObject and then looks up
 * switcher and text inside it, and switcher_Up sends an "up" event to the check box's state
 * machine.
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
	public class SettingsItemView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Forwards both arguments to UIControl, leaving the three node fields null until
		/// initializeComponents runs.
		/// </summary>
		public SettingsItemView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			unchecked {
			}
		}
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode settingsItem;
		
		public global::Evtero.Scene.V3.Widgets.CheckBoxNode switcher;
		
		public global::Evtero.Scene.V3.BitmapTextNode text;
		
		static SettingsItemView() {
			unchecked {
				object viewMeta = new DynamicObject(new int[]{((int) (68505250) )}, new object[]{new Array<object>(new object[]{"Lobby/Popups/settingsItem.object"})}, new int[0]{}, new double[0]{});
				global::heat.views.lobby.popups.SettingsItemView.__meta__ = new DynamicObject(new int[]{((int) (5541879) )}, new object[]{viewMeta}, new int[0]{}, new double[0]{});
			}
		}
		

		public override void initializeComponents() {
			unchecked {
				string settingsItemId = "settingsItem";
				global::Evtero.Scene.V3.ControlNode settingsItemNode = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(settingsItemId)) );
				this.settingsItem = settingsItemNode;
				string switcherId = "switcher";
				// This searches within settingsItem, so it has to follow the lookup above. A null
				// settingsItem makes this line and the text lookup throw NullReferenceException.
				global::Evtero.Scene.V3.Widgets.CheckBoxNode switcherNode = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (this.settingsItem.FindById<global::Evtero.Scene.V3.Widgets.CheckBoxNode>(switcherId)) );
				this.switcher = switcherNode;
				string textId = "text";
				global::Evtero.Scene.V3.BitmapTextNode textNode = ((global::Evtero.Scene.V3.BitmapTextNode) (this.settingsItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>(textId)) );
				this.text = textNode;
				// The base initialization runs once all three fields are assigned.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// A new "up" event is created per call. With no null check, switcher must already be
		/// assigned.
		/// </summary>
		public virtual void switcher_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.CheckBoxNode checkBox = this.switcher;
				global::Evtero.Fsm.BaseState stateMachine = checkBox.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
	}
}
