/*
 * Binds the invite-friends popup to its scene data. The static constructor stores the scene object
 * path in __meta__, initializeComponents resolves nine named nodes into public fields, and the
 * five _Up methods each send a new "up" event to one control's state machine. Seven nodes are
 * searched for from _sceneObject, but btnScroll is searched inside scroll and btnName inside
 * btnSend, so those parents have to be assigned first. None of the _Up methods checks for null, so
 * each depends on initializeComponents having run.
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
	public class SceneInviteFriendsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Forwards both arguments to UIControl and does nothing else, so all nine node fields are
		/// null until initializeComponents runs.
		/// </summary>
		public SceneInviteFriendsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			unchecked {
			}
		}
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.Widgets.ProgressBarNode scroll;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode closeBtn;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnSend;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClear;
		
		public global::Evtero.Scene.V3.Widgets.CheckBoxNode switcher;
		
		public global::Evtero.Scene.V3.ControlNode itemsList;
		
		public global::Evtero.Scene.V3.TtfTextNode txtNameInput;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnScroll;
		
		public global::Evtero.Scene.V3.BitmapTextNode btnName;
		
		static SceneInviteFriendsView() {
			unchecked {
				// The scene path sits in an Array under one int key, and the next line nests this
				// object under a second int key to form __meta__.
				object viewMeta = new DynamicObject(new int[]{((int) (68505250) )}, new object[]{new Array<object>(new object[]{"Lobby/Popups/sceneInviteFriends.object"})}, new int[0]{}, new double[0]{});
				global::heat.views.lobby.popups.SceneInviteFriendsView.__meta__ = new DynamicObject(new int[]{((int) (5541879) )}, new object[]{viewMeta}, new int[0]{}, new double[0]{});
			}
		}
		

		public override void initializeComponents() {
			unchecked {
				string scrollId = "scroll";
				global::Evtero.Scene.V3.Widgets.ProgressBarNode scrollNode = ((global::Evtero.Scene.V3.Widgets.ProgressBarNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(scrollId)) );
				this.scroll = scrollNode;
				// The id searched for is "CloseBtn", capitalised unlike the field, so renaming the
				// field leaves the lookup untouched.
				string closeBtnId = "CloseBtn";
				global::Evtero.Scene.V3.Widgets.ButtonNode closeBtnNode = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(closeBtnId)) );
				this.closeBtn = closeBtnNode;
				string btnSendId = "btnSend";
				global::Evtero.Scene.V3.Widgets.ButtonNode btnSendNode = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnSendId)) );
				this.btnSend = btnSendNode;
				string btnClearId = "btnClear";
				global::Evtero.Scene.V3.Widgets.ButtonNode btnClearNode = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnClearId)) );
				this.btnClear = btnClearNode;
				string switcherId = "switcher";
				global::Evtero.Scene.V3.Widgets.CheckBoxNode switcherNode = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.CheckBoxNode>(switcherId)) );
				this.switcher = switcherNode;
				string itemsListId = "itemsList";
				global::Evtero.Scene.V3.ControlNode itemsListNode = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(itemsListId)) );
				this.itemsList = itemsListNode;
				string txtNameInputId = "txtNameInput";
				global::Evtero.Scene.V3.TtfTextNode txtNameInputNode = ((global::Evtero.Scene.V3.TtfTextNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.TtfTextNode>(txtNameInputId)) );
				this.txtNameInput = txtNameInputNode;
				string btnScrollId = "btnScroll";
				// This searches inside scroll rather than the root, so it has to stay after the
				// scroll assignment. A null scroll makes this line throw NullReferenceException.
				global::Evtero.Scene.V3.Widgets.ButtonNode btnScrollNode = this.scroll.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnScrollId);
				this.btnScroll = btnScrollNode;
				string btnNameId = "btnName";
				// This searches inside btnSend, so it depends on the btnSend assignment above. A
				// null btnSend throws here.
				global::Evtero.Scene.V3.BitmapTextNode btnNameNode = this.btnSend.FindById<global::Evtero.Scene.V3.BitmapTextNode>(btnNameId);
				this.btnName = btnNameNode;
				// The base initialization runs only after all nine fields are assigned.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// The event goes to the state machine of the button found inside scroll, not to scroll
		/// itself.
		/// </summary>
		public virtual void btnScroll_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.btnScroll;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
		public virtual void closeBtn_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.closeBtn;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
		/// <summary>
		/// This drives the same btnSend node that btnName was looked up inside.
		/// </summary>
		public virtual void btnSend_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.btnSend;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
		public virtual void btnClear_Up() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.btnClear;
				global::Evtero.Fsm.BaseState stateMachine = button.StateMachine;
				global::Evtero.Events.Event upEvent = new global::Evtero.Events.ParamEvent<string>("up");
				stateMachine.SendEvent(upEvent);
			}
		}
		
		
		/// <summary>
		/// This switcher is the one found directly from the popup's _sceneObject, not inside a list
		/// entry.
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
