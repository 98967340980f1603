/*
 * Binds the scene nodes of a friend list entry to typed fields and exposes methods that drive
 * their state machines. initializeComponents first looks up the root control by id in the scene
 * object given to the constructor. It then finds the children inside that root, except userImage,
 * which it finds inside photoCont, so each parent must be assigned before its children are
 * searched. Each remaining method sends one fixed string event to one node's state machine, so
 * none of them will work before initializeComponents has run.
 */
using System;
using sydenor.common.ui;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using hxautofac;
using Evtero.Utils;
using Evtero.Events;

namespace heat.views.ext.social
{
	public class FriendsItemLiveView : UIControl, IInjectable
	{
		/// <summary>
		/// Set once by the static constructor to a nested DynamicObject whose innermost value is a
		/// one-element array holding this view's scene asset path.
		/// </summary>
		public static object __meta__;
		public ControlNode friendsItem;
		public BitmapTextNode txtStakes;
		public BitmapTextNode txtTable;
		public ButtonNode btnJoinTable;
		public ButtonNode btnOpenProfile;
		public ContainerNode photoCont;
		public TtfTextNode txtName;
		public ButtonNode btnBlocked;
		public ContainerNode userImage;
		
		static FriendsItemLiveView()
		{
			// The inner object stores the asset path array under an integer key, and the next line
			// wraps that object in an outer one under a second integer key.
			haxe.lang.DynamicObject _hx_o = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/friendsItemLive_@.object"})}, new int[]{}, new double[]{});
			FriendsItemLiveView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
	
	
		public FriendsItemLiveView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void initializeComponents()
		{
			string friendsItemName = "friendsItem";
			// Searched on _sceneObject, the root passed to the constructor, and every later lookup
			// searches inside friendsItem or photoCont, so this assignment has to come first.
			this.friendsItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(friendsItemName);
			string txtStakesName = "txtStakes";
			this.txtStakes = this.friendsItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtStakesName);
			string txtTableName = "txtTable";
			this.txtTable = this.friendsItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtTableName);
			string btnJoinTableName = "btnJoinTable";
			this.btnJoinTable = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnJoinTableName);
			string btnOpenProfileName = "btnOpenProfile";
			this.btnOpenProfile = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnOpenProfileName);
			string photoContName = "photoCont";
			this.photoCont = this.friendsItem.FindById<global::Evtero.Scene.V3.ContainerNode>(photoContName);
			string txtNameName = "txtName";
			this.txtName = this.friendsItem.FindById<global::Evtero.Scene.V3.TtfTextNode>(txtNameName);
			string btnBlockedName = "btnBlocked";
			this.btnBlocked = this.friendsItem.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnBlockedName);
			string userImageName = "userImage";
			// The search scope here is photoCont rather than friendsItem, so this line depends on
			// photoCont having been found above.
			this.userImage = this.photoCont.FindById<global::Evtero.Scene.V3.ContainerNode>(userImageName);
			// The base initialization is called last, after every field of this view has been
			// assigned.
			base.initializeComponents();
		}
		
		
		public virtual void friendsItem_StringStatic()
		{
			// The three friendsItem methods differ only in the event string they send, which is
			// string_static, string_show or string_empty.
			this.friendsItem.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("string_static"));
		}
		
		
		public virtual void friendsItem_StringShow()
		{
			this.friendsItem.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("string_show"));
		}
		
		
		public virtual void friendsItem_StringEmpty()
		{
			this.friendsItem.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("string_empty"));
		}
		
		
		public virtual void btnJoinTable_Up()
		{
			this.btnJoinTable.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		public virtual void btnOpenProfile_Up()
		{
			this.btnOpenProfile.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// btnBlocked gets two events, off and up, while btnJoinTable and btnOpenProfile only get
		/// up.
		/// </summary>
		public virtual void btnBlocked_Off()
		{
			this.btnBlocked.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("off"));
		}
		
		
		public virtual void btnBlocked_Up()
		{
			this.btnBlocked.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
	}
}
