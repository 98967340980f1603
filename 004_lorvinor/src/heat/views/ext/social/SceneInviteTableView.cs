/*
 * Binds an invite table to nodes of its layout: a panel holding an editable name field and its
 * background, invite and close buttons, three no-click buttons, an item container and a no-data
 * label. It also exposes state-machine events for the table and each of its nodes. inviteTable is
 * the only node found from the root, and every other field is searched beneath it, so it must be
 * resolved first. After initializeComponents, each method sends one fixed-name ParamEvent to one
 * node. Several buttons take the same "up" and "dis" names, and only the target node tells them
 * apart.
 */
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using System;
using hxautofac;

namespace heat.views.ext.social {
	public class SceneInviteTableView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode inviteTable;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		
		public global::Evtero.Scene.V3.ControlNode inputBg;
		
		/// <summary>
		/// An editable TtfTextEditNode here, unlike the plain TtfTextNode with the same field name
		/// in GiftItemView.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.TtfTextEditNode txtName;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnInvite;
		
		/// <summary>
		/// Only located by id; nothing in this class adds children to it.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode itemsList;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoClickBottom;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoClickTop;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtNoData;
		
		
		static SceneInviteTableView() {
			// This layout path has no @, unlike the other views' paths; it is used exactly as
			// written.
			object layout = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/sceneInviteTable.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.social.SceneInviteTableView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{layout}, new int[]{}, new double[]{});
		}
		
		
		public SceneInviteTableView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			// Every following lookup dereferences inviteTable, so if this one yields null, each of
			// them fails.
			this.inviteTable = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("inviteTable");
			this.btnNoClick = this.inviteTable.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClick");
			this.btnClose = this.inviteTable.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnClose");
			this.inputBg = this.inviteTable.FindById<global::Evtero.Scene.V3.ControlNode>("inputBg");
			this.txtName = this.inviteTable.FindById<global::Evtero.Scene.V3.Widgets.TtfTextEditNode>("txtName");
			this.btnInvite = this.inviteTable.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
			this.itemsList = this.inviteTable.FindById<global::Evtero.Scene.V3.ContainerNode>("itemsList");
			this.btnNoClickBottom = this.inviteTable.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClickBottom");
			this.btnNoClickTop = this.inviteTable.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClickTop");
			this.txtNoData = this.inviteTable.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtNoData");
			// Runs after all ten fields are assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The inviteTable_ methods send empty, show_panel, open_users and hide_panel to the
		/// table's own StateMachine; they change nothing on the child nodes directly.
		/// </summary>
		public virtual void inviteTable_Empty() {
			this.inviteTable.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("empty", null, "", true))));
		}
		
		
		public virtual void inviteTable_ShowPanel() {
			this.inviteTable.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("show_panel", null, "", true))));
		}
		
		
		public virtual void inviteTable_OpenUsers() {
			this.inviteTable.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("open_users", null, "", true))));
		}
		
		
		public virtual void inviteTable_HidePanel() {
			this.inviteTable.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("hide_panel", null, "", true))));
		}
		
		
		/// <summary>
		/// btnNoClick, btnNoClickBottom and btnNoClickTop each get the same pair of methods,
		/// sending "dis" or "up" to that button alone; the names match btnInvite's pair too.
		/// </summary>
		public virtual void btnNoClick_Dis() {
			this.btnNoClick.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("dis", null, "", true))));
		}
		
		
		public virtual void btnNoClick_Up() {
			this.btnNoClick.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		public virtual void btnClose_Up() {
			this.btnClose.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		/// <summary>
		/// Selected and unselected are sent to the background node, not to the txtName edit node
		/// lying beside it.
		/// </summary>
		public virtual void inputBg_Unselected() {
			this.inputBg.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("unselected", null, "", true))));
		}
		
		
		public virtual void inputBg_Selected() {
			this.inputBg.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("selected", null, "", true))));
		}
		
		
		public virtual void btnInvite_Up() {
			this.btnInvite.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		/// <summary>
		/// Same "dis" name as the no-click buttons, but reaches only btnInvite's state machine.
		/// </summary>
		public virtual void btnInvite_Dis() {
			this.btnInvite.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("dis", null, "", true))));
		}
		
		
		public virtual void btnNoClickBottom_Dis() {
			this.btnNoClickBottom.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("dis", null, "", true))));
		}
		
		
		public virtual void btnNoClickBottom_Up() {
			this.btnNoClickBottom.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		public virtual void btnNoClickTop_Dis() {
			this.btnNoClickTop.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("dis", null, "", true))));
		}
		
		
		public virtual void btnNoClickTop_Up() {
			this.btnNoClickTop.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
	}
}
