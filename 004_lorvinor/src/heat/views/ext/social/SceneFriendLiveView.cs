/*
 * Binds a panel to its scene graph; the panel has a name, a stakes text, a user image and a join
 * button with a glow child. initializeComponents finds friendLive under the root, four nodes
 * inside friendLive and glow inside btnJoin, and stores each in a field. The panel methods send
 * "empty", "show_panel" or "hide_panel" to friendLive's state machine. btnJoin_Up sends "up" to
 * the button's own machine. All of these methods need the fields to be set first.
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
	public class SceneFriendLiveView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public    SceneFriendLiveView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Assigned once by the static constructor; the scene-object path sits two DynamicObject
		/// levels below it.
		/// </summary>
		public static    object __meta__;
		static SceneFriendLiveView()
		{
			unchecked
			{
				object __temp_strings_meta20 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneFriendLive.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneFriendLiveView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta20}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode friendLive;
		
		/// <summary>
		/// Typed BitmapTextNode while txtName is a TtfTextNode, so each lookup must request the
		/// type the scene actually uses for that id.
		/// </summary>
		public  global::Evtero.Scene.V3.BitmapTextNode txtStakes;
		
		public  global::Evtero.Scene.V3.TtfTextNode txtName;
		
		public  global::Evtero.Scene.V3.ContainerNode userImage;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnJoin;
		
		/// <summary>
		/// A child of btnJoin rather than of friendLive, so it can only be found after btnJoin has
		/// been resolved.
		/// </summary>
		public  global::Evtero.Scene.V3.ControlNode glow;
		
		/// <summary>
		/// The lookup order matters only in one place: btnJoin must come before glow, since glow is
		/// searched inside it. All six fields are then assigned, and the base runs last.
		/// </summary>
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode friendLive = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("friendLive");
				global::Evtero.Scene.V3.BitmapTextNode txtStakes = friendLive.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtStakes");
				global::Evtero.Scene.V3.TtfTextNode txtName = friendLive.FindById<global::Evtero.Scene.V3.TtfTextNode>("txtName");
				global::Evtero.Scene.V3.ContainerNode userImage = friendLive.FindById<global::Evtero.Scene.V3.ContainerNode>("userImage");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnJoin = friendLive.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnJoin");
				global::Evtero.Scene.V3.ControlNode glow = btnJoin.FindById<global::Evtero.Scene.V3.ControlNode>("glow");
				this.friendLive = friendLive;
				this.txtStakes = txtStakes;
				this.txtName = txtName;
				this.userImage = userImage;
				this.btnJoin = btnJoin;
				this.glow = glow;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Each friendLive_ method sends one fixed name to friendLive's state machine. No argument
		/// is taken, so the method called chooses the state.
		/// </summary>
		public virtual   void friendLive_Empty()
		{
			unchecked
			{
				this.friendLive.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) ));
			}
		}
		
		
		public virtual   void friendLive_ShowPanel()
		{
			unchecked
			{
				this.friendLive.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show_panel")) ));
			}
		}
		
		
		public virtual   void friendLive_HidePanel()
		{
			unchecked
			{
				this.friendLive.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide_panel")) ));
			}
		}
		
		
		/// <summary>
		/// Sends "up" to btnJoin's state machine, not to friendLive's; glow, being a child of the
		/// button, is not sent anything here.
		/// </summary>
		public virtual   void btnJoin_Up()
		{
			unchecked
			{
				this.btnJoin.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
	}
}
