/*
 * Binds a gift-item control to named nodes of its scene layout and gives one method per
 * state-machine event those nodes can be sent. The static constructor stores the layout path in
 * __meta__ once, before the type is first used. initializeComponents then fills every node field
 * by id, searching beneath giftItem, btnGift or photoCont. The event methods must only run after
 * that, because each one dereferences a field it sets. Each method sends a ParamEvent with a fixed
 * name to one node's StateMachine, and being virtual, any of them can be overridden.
 */
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using System;
using hxautofac;

namespace heat.views.ext.social {
	public class GiftItemView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Assigned only in the static constructor; typed as object, so readers must cast it to
		/// reach the nested DynamicObject holding the layout path.
		/// </summary>
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode giftItem;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnGift;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnOpenProfile;
		
		public global::Evtero.Scene.V3.ContainerNode photoCont;
		
		public global::Evtero.Scene.V3.TtfTextNode txtName;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtCoins;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtTimer;
		
		public global::Evtero.Scene.V3.ContainerNode userImage;
		
		
		static GiftItemView() {
			// One-element array holding the layout resource path, stored under a numeric key; the
			// path string, including its @, is kept exactly as written.
			object layout = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/giftItem_@.object"})}, new int[]{}, new double[]{});
			// Wraps the layout object under a second numeric key, giving a two-level structure:
			// __meta__ → layout → path array.
			global::heat.views.ext.social.GiftItemView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{layout}, new int[]{}, new double[]{});
		}
		
		
		public GiftItemView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			// Only giftItem is found from the root _sceneObject; every other lookup below searches
			// beneath it or beneath one of its children.
			this.giftItem = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("giftItem");
			this.btnGift = this.giftItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnGift");
			this.btnOpenProfile = this.giftItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnOpenProfile");
			this.photoCont = this.giftItem.FindById<global::Evtero.Scene.V3.ContainerNode>("photoCont");
			this.txtName = this.giftItem.FindById<global::Evtero.Scene.V3.TtfTextNode>("txtName");
			this.txtCoins = this.giftItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtCoins");
			// txtTimer is searched beneath btnGift, not giftItem, so this line must stay after
			// btnGift is assigned; moved above, it would dereference a null field.
			this.txtTimer = this.btnGift.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTimer");
			// Likewise depends on photoCont being assigned first.
			this.userImage = this.photoCont.FindById<global::Evtero.Scene.V3.ContainerNode>("userImage");
			// Called last, so all node fields are already set when the base implementation runs.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Every giftItem_ method sends a ParamEvent&lt;String&gt; built from a name literal plus
		/// null, an empty string and true. Only the name differs between methods, so a typo in a
		/// literal sends a different event without any compile error.
		/// </summary>
		public virtual void giftItem_StringStatic() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_static", null, "", true))));
		}
		
		
		public virtual void giftItem_StringShow() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_show", null, "", true))));
		}
		
		
		public virtual void giftItem_StringMove() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_move", null, "", true))));
		}
		
		
		public virtual void giftItem_StringMoveLeft() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_move_left", null, "", true))));
		}
		
		
		public virtual void giftItem_StringMoveRight() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_move_right", null, "", true))));
		}
		
		
		public virtual void giftItem_StringCollect() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_collect", null, "", true))));
		}
		
		
		public virtual void giftItem_StringCollectAll() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_collect_all", null, "", true))));
		}
		
		
		public virtual void giftItem_StringCollectAllFinished() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_collect_all_finished", null, "", true))));
		}
		
		
		public virtual void giftItem_StringEmpty() {
			this.giftItem.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("string_empty", null, "", true))));
		}
		
		
		/// <summary>
		/// The btnGift_ methods send to the button's own StateMachine, not to giftItem's, even
		/// though the button is found inside giftItem.
		/// </summary>
		public virtual void btnGift_UpAll() {
			this.btnGift.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up_all", null, "", true))));
		}
		
		
		public virtual void btnGift_UpCollect() {
			this.btnGift.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up_collect", null, "", true))));
		}
		
		
		public virtual void btnGift_UpSend() {
			this.btnGift.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up_send", null, "", true))));
		}
		
		
		/// <summary>
		/// Sent to btnGift, the same node beneath which txtTimer was found.
		/// </summary>
		public virtual void btnGift_Timer() {
			this.btnGift.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("timer", null, "", true))));
		}
		
		
		public virtual void btnOpenProfile_Up() {
			this.btnOpenProfile.StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<global::System.String>("up", null, "", true))));
		}
		
	}
}
