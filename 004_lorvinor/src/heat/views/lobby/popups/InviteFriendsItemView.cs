/*
 * Binds one invite-friends list entry to its scene data. The static constructor stores the scene
 * object path in __meta__, initializeComponents fills the public node fields, and switcher_Up
 * forwards an "up" event to the check box's state machine. switcher, userImage and name are looked
 * up inside inviteFriendsItem, so that node has to be found first.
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
	public class InviteFriendsItemView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Hands both arguments to UIControl unchanged, so every node field stays null until
		/// initializeComponents runs.
		/// </summary>
		public InviteFriendsItemView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			unchecked {
			}
		}
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode inviteFriendsItem;
		
		public global::Evtero.Scene.V3.Widgets.CheckBoxNode switcher;
		
		public global::Evtero.Scene.V3.ControlNode userImage;
		
		public global::Evtero.Scene.V3.MultilineTtfTextNode name;
		
		static InviteFriendsItemView() {
			unchecked {
				// The scene path sits in an Array under one int key, and the next line nests this
				// object under a second int key to form __meta__.
				object viewMeta = new DynamicObject(new int[]{((int) (68505250) )}, new object[]{new Array<object>(new object[]{"Lobby/Popups/inviteFriendsItem.object"})}, new int[0]{}, new double[0]{});
				global::heat.views.lobby.popups.InviteFriendsItemView.__meta__ = new DynamicObject(new int[]{((int) (5541879) )}, new object[]{viewMeta}, new int[0]{}, new double[0]{});
			}
		}
		

		public override void initializeComponents() {
			unchecked {
				string inviteFriendsItemId = "inviteFriendsItem";
				// This is the only lookup that searches _sceneObject directly. If it yields null,
				// the three lookups below throw NullReferenceException, because they call FindById
				// on this field.
				global::Evtero.Scene.V3.ControlNode inviteFriendsItemNode = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(inviteFriendsItemId)) );
				this.inviteFriendsItem = inviteFriendsItemNode;
				string switcherId = "switcher";
				global::Evtero.Scene.V3.Widgets.CheckBoxNode switcherNode = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (this.inviteFriendsItem.FindById<global::Evtero.Scene.V3.Widgets.CheckBoxNode>(switcherId)) );
				this.switcher = switcherNode;
				string userImageId = "userImage";
				global::Evtero.Scene.V3.ControlNode userImageNode = ((global::Evtero.Scene.V3.ControlNode) (this.inviteFriendsItem.FindById<global::Evtero.Scene.V3.ControlNode>(userImageId)) );
				this.userImage = userImageNode;
				string nameId = "name";
				global::Evtero.Scene.V3.MultilineTtfTextNode nameNode = ((global::Evtero.Scene.V3.MultilineTtfTextNode) (this.inviteFriendsItem.FindById<global::Evtero.Scene.V3.MultilineTtfTextNode>(nameId)) );
				this.name = nameNode;
				// The base call runs last, after all four fields are assigned.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// There is no null check, so calling this before initializeComponents throws on the null
		/// switcher.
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
