/*
 * Binds the nodes of the friend request panel to fields and sends fixed events to the state
 * machines of the panel and of one button. The panel root is found on the constructor's scene
 * object, and four children are found inside it. Then one userImage node is found inside each of
 * the two photo containers. The empty, show_panel and hide_panel methods drive the panel, and dis
 * and up drive btnNoClick.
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
	public class SceneFriendRequestReplayView : UIControl, IInjectable
	{
		public static object __meta__;
		public ControlNode friendsRequest;
		public ButtonNode btnNoClick;
		public TtfTextNode txtName;
		public ContainerNode photoFriend;
		public ContainerNode photoUser;
		public ContainerNode photoFrienduserImage;
		/// <summary>
		/// Both image fields hold nodes with the same id, userImage, and they differ only in which
		/// photo container was searched.
		/// </summary>
		public ContainerNode photoUseruserImage;
		
		static SceneFriendRequestReplayView()
		{
			// The asset path Ext/Social/sceneFriendRequestReplay.object is stored in the same
			// two-level DynamicObject nesting used by the other views.
			haxe.lang.DynamicObject _hx_o = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneFriendRequestReplay.object"})}, new int[]{}, new double[]{});
			SceneFriendRequestReplayView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
	
	
		public SceneFriendRequestReplayView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void initializeComponents()
		{
			string friendsRequestName = "friendsRequest";
			this.friendsRequest = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(friendsRequestName);
			string btnNoClickName = "btnNoClick";
			this.btnNoClick = this.friendsRequest.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnNoClickName);
			string txtNameName = "txtName";
			this.txtName = this.friendsRequest.FindById<global::Evtero.Scene.V3.TtfTextNode>(txtNameName);
			string photoFriendName = "photoFriend";
			this.photoFriend = this.friendsRequest.FindById<global::Evtero.Scene.V3.ContainerNode>(photoFriendName);
			string photoUserName = "photoUser";
			this.photoUser = this.friendsRequest.FindById<global::Evtero.Scene.V3.ContainerNode>(photoUserName);
			string userImageName = "userImage";
			// The same id is looked up under two different parents, so the search scope,
			// photoFriend here and photoUser below, is what keeps the two results apart.
			this.photoFrienduserImage = this.photoFriend.FindById<global::Evtero.Scene.V3.ContainerNode>(userImageName);
			string userImageName1 = "userImage";
			this.photoUseruserImage = this.photoUser.FindById<global::Evtero.Scene.V3.ContainerNode>(userImageName1);
			// The base initialization runs only after all seven fields are assigned.
			base.initializeComponents();
		}
		
		
		public virtual void friendsRequest_Empty()
		{
			this.friendsRequest.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual void friendsRequest_ShowPanel()
		{
			this.friendsRequest.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_panel"));
		}
		
		
		public virtual void friendsRequest_HidePanel()
		{
			this.friendsRequest.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("hide_panel"));
		}
		
		
		public virtual void btnNoClick_Dis()
		{
			this.btnNoClick.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("dis"));
		}
		
		
		public virtual void btnNoClick_Up()
		{
			this.btnNoClick.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
	}
}
