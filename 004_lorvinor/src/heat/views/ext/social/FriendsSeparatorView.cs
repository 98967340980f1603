/*
 * Binds a friend-list separator row to its scene graph and lets callers switch the row's visual
 * states by name. The static constructor stores the row's scene-object path in __meta__, and
 * initializeComponents resolves the single friendsItem node. Six methods each send one fixed
 * string event to that node's state machine. Every one of them requires initializeComponents to
 * have run first.
 */
using System;
using haxe.lang;
using heat;
using heat.views;
using heat.views.ext.social;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Utils;
using Poker;
namespace heat.views.ext.social{
	public class FriendsSeparatorView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public    FriendsSeparatorView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		public static    object __meta__;
		static FriendsSeparatorView()
		{
			unchecked
			{
				// Same two-level DynamicObject layout as the other social views; only the path
				// string differs.
				object __temp_strings_meta50 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/friendsSeparator_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.FriendsSeparatorView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta50}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// Uses the same id, "friendsItem", as the requesting entry's root. Here it is found
		/// directly under this view's own _sceneObject, so the two never clash.
		/// </summary>
		public  global::Evtero.Scene.V3.ControlNode friendsItem;
		
		/// <summary>
		/// Resolves the one node and assigns it before the base call, so base.initializeComponents
		/// already sees the field set.
		/// </summary>
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode friendsItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("friendsItem");
				this.friendsItem = friendsItem;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Each method sends a ParamEvent&lt;string&gt; with one fixed name to friendsItem's state
		/// machine. The name must match a transition defined on that machine in the scene.
		/// </summary>
		public virtual   void friendsItem_StringStatic()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_static")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringShow()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_show")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringHide()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_hide")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringMoveUp()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_move_up")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringMoveUpLast()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_move_up_last")) ));
			}
		}
		
		
		/// <summary>
		/// Sends "empty_string", while the other five names here begin with "string_", so the state
		/// machine must define this exact spelling.
		/// </summary>
		public virtual   void friendsItem_EmptyString()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty_string")) ));
			}
		}
	}
}
