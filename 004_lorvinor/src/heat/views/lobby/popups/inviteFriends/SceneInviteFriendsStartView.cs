/*
 * Binds the invite-friends start popup to its scene graph. The static constructor records the
 * scene asset path in __meta__, initializeComponents resolves named nodes into public fields, and
 * the other methods push string events into those nodes' state machines. Lookup is nested:
 * inviteFriends is found under the root scene object, the close button, twoButtons and both reward
 * texts are found under inviteFriends, and the three action buttons are found under twoButtons.
 * initializeComponents has to run before any event method, because each one dereferences a field
 * that it fills.
 */
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.inviteFriends {
	public class SceneInviteFriendsStartView: UIControl, IInjectable {
		public static object __meta__;
		static SceneInviteFriendsStartView() {
			// The scene asset path goes into a one-element array inside a DynamicObject under a
			// numeric key, and that object is then nested under another numeric key in __meta__.
			// The trailing int and double arrays are empty, so no other fields are set.
			var tmp1 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InviteFriends/sceneInviteFriendsStart.object"})}, new int[]{}, new double[]{});
			
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
		}
		
		public SceneInviteFriendsStartView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) :base(rootSceneObject, contentManager) {
			
		}
		
		/// <summary>
		/// Top-level container of the popup; every other node in this view is looked up beneath it,
		/// directly or through twoButtons.
		/// </summary>
		public ControlNode inviteFriends;
		
		public ButtonNode closeBtn;
		
		public ControlNode twoButtons;
		
		public BitmapTextNode txtReward;
		
		public BitmapTextNode txtRewardTitle;
		
		/// <summary>
		/// The three inviteFriends methods each send a ParamEvent&lt;string&gt; built from a
		/// different string to the same state machine, so the popup's state depends on which of
		/// them the caller invokes.
		/// </summary>
		public virtual void inviteFriends_PopupEmpty() {
			this.inviteFriends.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_empty")) ));
		}
		
		
		public virtual void inviteFriends_PopupShow() {
			this.inviteFriends.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_show")) ));
		}
		
		
		public virtual void inviteFriends_PopupHide() {
			this.inviteFriends.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_hide")) ));
		}
		
		
		/// <summary>
		/// The ButtonNode is reached through a ControlNode cast to get at StateMachine. closeBtn
		/// and the three action buttons below all get an event built from the same string, each on
		/// its own node.
		/// </summary>
		public virtual void closeBtn_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.closeBtn) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		public virtual void twoButtons_BtnOne() {
			((global::Evtero.Scene.V3.ControlNode) (this.twoButtons) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("btnOne")) ));
		}
		
		
		public virtual void twoButtons_BtnTwo() {
			((global::Evtero.Scene.V3.ControlNode) (this.twoButtons) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("btnTwo")) ));
		}
		
		
		public ButtonNode btnStart;
		
		public ButtonNode btnShareLink;
		
		public ButtonNode btnFbInvite;
		
		public virtual void btnStart_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnStart) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		public virtual void btnShareLink_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnShareLink) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		public virtual void btnFbInvite_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnFbInvite) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		/// <summary>
		/// Order matters: inviteFriends is assigned first because the next four lookups search
		/// beneath it, and twoButtons is assigned before the three button lookups that search
		/// beneath it. Moving a block earlier would call FindById on a null field and throw
		/// NullReferenceException.
		/// </summary>
		override public void  initializeComponents() {
			{
				string value = "inviteFriends";
				this.inviteFriends = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(value);
			}
			
			
			{
				string value1 = "CloseBtn";
				this.closeBtn = ( (global::Evtero.Scene.V3.Widgets.ButtonNode) (( ((global::Evtero.Scene.V3.AbstractNode) (this.inviteFriends) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(value1)) ) );
			}
			
			
			{
				string value2 = "twoButtons";
				this.twoButtons = ( (global::Evtero.Scene.V3.ControlNode) (( ((global::Evtero.Scene.V3.AbstractNode) (this.inviteFriends) ).FindById<global::Evtero.Scene.V3.ControlNode>(value2)) ) );
			}
			
			
			{
				string value3 = "txtReward";
				this.txtReward = ( (global::Evtero.Scene.V3.BitmapTextNode) (( ((global::Evtero.Scene.V3.AbstractNode) (this.inviteFriends) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(value3)) ) );
			}
			
			
			{
				string value4 = "txtRewardTitle";
				this.txtRewardTitle = ( (global::Evtero.Scene.V3.BitmapTextNode) (( ((global::Evtero.Scene.V3.AbstractNode) (this.inviteFriends) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(value4)) ) );
			}
			
			
			{
				// The found button passes through an object-typed local and is cast back to
				// ButtonNode; a null result stays null through both casts.
				global::System.Object tmp = default(global::System.Object);
				
				string id = "btnStart";
				
				tmp = ( (global::System.Object) (( ((global::Evtero.Scene.V3.AbstractNode) (this.twoButtons) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id)) ) );
				
				this.btnStart = ( (global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp) );
			}
			
			
			{
				global::System.Object tmp1 = default(global::System.Object);
				
				string id1 = "btnShareLink";
				
				tmp1 = ( (global::System.Object) (( ((global::Evtero.Scene.V3.AbstractNode) (this.twoButtons) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id1)) ) );
				
				this.btnShareLink = ( (global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp1) );
			}
			
			
			{
				global::System.Object tmp2 = default(global::System.Object);
				
				string id2 = "btnFbInvite";
				
				tmp2 = ( (global::System.Object) (( ((global::Evtero.Scene.V3.AbstractNode) (this.twoButtons) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id2)) ) );
				
				this.btnFbInvite = ( (global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp2) );
			}
			
			
			// Base initialization runs after every field here has been filled.
			base.initializeComponents();
		}
		
		
	}
}
