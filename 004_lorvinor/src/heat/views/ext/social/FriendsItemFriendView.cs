/*
 * Binds a friend list row from its layout asset and drives its visual states. The static
 * constructor fills __meta__ with the layout path once, before the type is first used. After the
 * base constructor, initializeComponents looks up each node by id and stores it in a field. Every
 * other method sends one named event to the state machine of the row or of a button. So each event
 * name must exist in the layout, or that call has no matching state.
 */
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using System;
using hxautofac;

namespace heat.views.ext.social {
	/// <summary>
	/// Binds one friend list row. Every node is searched inside friendsItem except userImage, which
	/// is searched inside photoCont.
	/// </summary>
	public class FriendsItemFriendView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Filled only by the static constructor: a dynamic object that wraps a second one holding
		/// a one-element array with the row's layout path.
		/// </summary>
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode friendsItem;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnProfile;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnUnfriend;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnOpenProfile;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnBlocked;
		
		public global::Evtero.Scene.V3.ContainerNode photoCont;
		
		public global::Evtero.Scene.V3.TtfTextNode txtName;
		
		public global::Evtero.Scene.V3.ContainerNode userImage;
		
		
		/// <summary>
		/// Runs once per process before the first access to the type, so __meta__ is set before any
		/// instance or reader sees it.
		/// </summary>
		static FriendsItemFriendView() {
			object layout = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/friendsItemFriend_@.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.social.FriendsItemFriendView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{layout}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Only hands the root node and content manager to UIControl. Every node field stays null
		/// until initializeComponents assigns it.
		/// </summary>
		public FriendsItemFriendView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// friendsItem must be set first and photoCont before userImage, because each later lookup
		/// searches inside a node assigned earlier.
		/// </summary>
		public override void initializeComponents() {
			this.friendsItem = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("friendsItem");
			this.btnProfile = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnProfile");
			this.btnUnfriend = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnUnfriend");
			this.btnOpenProfile = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnOpenProfile");
			this.btnBlocked = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnBlocked");
			this.photoCont = this.friendsItem.FindById<global::Evtero.Scene.V3.ContainerNode>("photoCont");
			this.txtName = this.friendsItem.FindById<global::Evtero.Scene.V3.TtfTextNode>("txtName");
			this.userImage = this.photoCont.FindById<global::Evtero.Scene.V3.ContainerNode>("userImage");
			// Called last so that base setup runs with every node field already set.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Row states use the "string_" prefix like the gift row, but the sets differ. This row has
		/// hide, move_up and move_up_last, and no collect or left/right moves.
		/// </summary>
		public virtual void friendsItem_StringStatic() {
			// Every call in this view builds the same ParamEvent<String> with null, an empty
			// string and true. Only the event name and the target node differ, so a new state is
			// added by copying one method and changing the name.
			this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_static", null, "", true))));
		}
		
		
		public virtual void friendsItem_StringShow() {
			this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_show", null, "", true))));
		}
		
		
		public virtual void friendsItem_StringHide() {
			this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_hide", null, "", true))));
		}
		
		
		/// <summary>
		/// string_move_up and string_move_up_last are two separate events. The layout must define
		/// both, and the caller picks one.
		/// </summary>
		public virtual void friendsItem_StringMoveUp() {
			this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_move_up", null, "", true))));
		}
		
		
		public virtual void friendsItem_StringMoveUpLast() {
			this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_move_up_last", null, "", true))));
		}
		
		
		public virtual void friendsItem_StringEmpty() {
			// The name string_empty is the same as the gift row's event of that name, but it goes
			// to this row's friendsItem node.
			this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_empty", null, "", true))));
		}
		
		
		/// <summary>
		/// btnProfile has only this "up" call in this view.
		/// </summary>
		public virtual void btnProfile_Up() {
			this.btnProfile.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		/// <summary>
		/// Together with btnUnfriend_Dis, this switches btnUnfriend between its two states.
		/// </summary>
		public virtual void btnUnfriend_Up() {
			this.btnUnfriend.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		/// <summary>
		/// Of this row's buttons, only btnUnfriend has a "dis" state here.
		/// </summary>
		public virtual void btnUnfriend_Dis() {
			this.btnUnfriend.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("dis", null, "", true))));
		}
		
		
		/// <summary>
		/// btnOpenProfile also exists in the gift row, and its only call there is "up" as well.
		/// </summary>
		public virtual void btnOpenProfile_Up() {
			this.btnOpenProfile.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
		
		/// <summary>
		/// btnBlocked switches between "off" and "up"; it is the only button in these views with an
		/// "off" state.
		/// </summary>
		public virtual void btnBlocked_Off() {
			this.btnBlocked.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("off", null, "", true))));
		}
		
		
		public virtual void btnBlocked_Up() {
			// Paired with btnBlocked_Off, so the button can return to "up" after being turned off.
			this.btnBlocked.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
	}
}
