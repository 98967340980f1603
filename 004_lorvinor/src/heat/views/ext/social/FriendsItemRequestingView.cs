/*
 * Binds a friend-request list entry to its loaded scene graph and lets callers switch the entry's
 * visual states by name. The static constructor records the entry's scene-object path in __meta__,
 * and the constructor passes the root node and content manager to UIControl. initializeComponents
 * resolves eight named nodes into public fields. Every other method wraps one fixed string in a
 * ParamEvent<string> and sends it to the state machine of one of those nodes. None of those
 * methods may run before initializeComponents has filled the fields, or the field it reads is
 * still null.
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
	public class FriendsItemRequestingView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Forwards both arguments unchanged to the UIControl base and adds no work of its own, so
		/// every node field stays null until initializeComponents runs.
		/// </summary>
		public    FriendsItemRequestingView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Set once by the static constructor, which the runtime runs before the first instance is
		/// created or any static member is read.
		/// </summary>
		public static    object __meta__;
		static FriendsItemRequestingView()
		{
			unchecked
			{
				// Inner object with a single object-valued entry under an integer key and two
				// empty trailing arrays; the array in that entry holds one scene-object path
				// string.
				object __temp_strings_meta22 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/friendsItemRequesting_@.object"})}, new int[]{}, new double[]{});
				// The outer object wraps the inner one under a second integer key, so the path
				// string sits two DynamicObject levels below __meta__.
				global::heat.views.ext.social.FriendsItemRequestingView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta22}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// Root of the entry and the only node found directly under _sceneObject; the other nodes
		/// are searched for inside it, and userImage one level further down inside photoCont.
		/// </summary>
		public  global::Evtero.Scene.V3.ControlNode friendsItem;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnDecline;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnApprove;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnOpenProfile;
		
		public  global::Evtero.Scene.V3.ContainerNode photoCont;
		
		public  global::Evtero.Scene.V3.TtfTextNode txtName;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnBlocked;
		
		public  global::Evtero.Scene.V3.ContainerNode userImage;
		
		/// <summary>
		/// Finds every node into a local first and assigns the fields only after all lookups are
		/// done. Each FindById call asks for a specific node type, so the type in the scene file
		/// must match the type requested here.
		/// </summary>
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode friendsItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("friendsItem");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnDecline = friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnDecline");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnApprove = friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnApprove");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnOpenProfile = friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnOpenProfile");
				global::Evtero.Scene.V3.ContainerNode photoCont = friendsItem.FindById<global::Evtero.Scene.V3.ContainerNode>("photoCont");
				global::Evtero.Scene.V3.TtfTextNode txtName = friendsItem.FindById<global::Evtero.Scene.V3.TtfTextNode>("txtName");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnBlocked = friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnBlocked");
				// Searched under photoCont rather than friendsItem, so photoCont must be resolved
				// first, and userImage has to stay inside photoCont in the scene for this lookup
				// to reach it.
				global::Evtero.Scene.V3.ContainerNode userImage = photoCont.FindById<global::Evtero.Scene.V3.ContainerNode>("userImage");
				this.friendsItem = friendsItem;
				this.btnDecline = btnDecline;
				this.btnApprove = btnApprove;
				this.btnOpenProfile = btnOpenProfile;
				this.photoCont = photoCont;
				this.txtName = txtName;
				this.btnBlocked = btnBlocked;
				this.userImage = userImage;
				// Called last, after all eight fields are assigned, so any base logic that reads
				// them sees the resolved nodes.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Each friendsItem_ method sends one fixed snake_case name to friendsItem's state machine.
		/// For example, friendsItem_StringMoveUp sends "string_move_up". The methods take no
		/// parameters, so the caller picks the state by picking the method.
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
		/// Sends "string_empty", while the separator view's matching method sends "empty_string",
		/// so the two kinds of row do not answer to the same name.
		/// </summary>
		public virtual   void friendsItem_StringEmpty()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_empty")) ));
			}
		}
		
		
		/// <summary>
		/// Button methods target the button's own state machine, not friendsItem's. Decline,
		/// approve and open-profile take only "up" here.
		/// </summary>
		public virtual   void btnDecline_Up()
		{
			unchecked
			{
				this.btnDecline.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnApprove_Up()
		{
			unchecked
			{
				this.btnApprove.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnOpenProfile_Up()
		{
			unchecked
			{
				this.btnOpenProfile.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		/// <summary>
		/// btnBlocked is the one button in this view that can also be sent "off", besides the "up"
		/// sent by btnBlocked_Up below.
		/// </summary>
		public virtual   void btnBlocked_Off()
		{
			unchecked
			{
				this.btnBlocked.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("off")) ));
			}
		}
		
		
		public virtual   void btnBlocked_Up()
		{
			unchecked
			{
				this.btnBlocked.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
	}
}
