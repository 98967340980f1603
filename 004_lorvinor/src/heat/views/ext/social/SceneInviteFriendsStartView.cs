/*
 * Binds the invite friends start popup scene to a view. initializeComponents finds popup from the
 * root, four nodes inside popup, and three buttons inside twoButtons, so the walk is two levels
 * deep. The popup_ methods send show, static, hide and empty to the popup; twoButtons_BtnOne and
 * twoButtons_BtnTwo send btnOne and btnTwo to the twoButtons container; and each button's _Up
 * method sends "up" to that button alone. Every method reads its node from a field, so none works
 * before initializeComponents.
 */
namespace heat.views.ext.social {
	public class SceneInviteFriendsStartView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode popup;
		public Evtero.Scene.V3.Widgets.ButtonNode btnAnchor;
		/// <summary>
		/// Declared as a ControlNode, not a button, so it has its own state machine and serves as
		/// the search root for the three buttons.
		/// </summary>
		public Evtero.Scene.V3.ControlNode twoButtons;
		public Evtero.Scene.V3.BitmapTextNode txtReward;
		public Evtero.Scene.V3.BitmapTextNode txtRewardTitle;
		public Evtero.Scene.V3.Widgets.ButtonNode btnStart;
		public Evtero.Scene.V3.Widgets.ButtonNode btnShareLink;
		public Evtero.Scene.V3.Widgets.ButtonNode btnFbInvite;
		static SceneInviteFriendsStartView() {
			object pathMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/sceneInviteFriendsStart_@.object"})}, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{pathMeta}, new int[0], new double[0]);
		}
		public SceneInviteFriendsStartView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// popup must be found first and twoButtons before the three lookups that search inside it;
		/// reordering these lines would search a null node.
		/// </summary>
		public override void initializeComponents() {
			string popupId = "popup";
			popup = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(popupId);
			string btnAnchorId = "btnAnchor";
			btnAnchor = ((Evtero.Scene.V3.AbstractNode)popup).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnAnchorId);
			string twoButtonsId = "twoButtons";
			twoButtons = ((Evtero.Scene.V3.AbstractNode)popup).FindById<Evtero.Scene.V3.ControlNode>(twoButtonsId);
			string txtRewardId = "txtReward";
			txtReward = ((Evtero.Scene.V3.AbstractNode)popup).FindById<Evtero.Scene.V3.BitmapTextNode>(txtRewardId);
			string txtRewardTitleId = "txtRewardTitle";
			txtRewardTitle = ((Evtero.Scene.V3.AbstractNode)popup).FindById<Evtero.Scene.V3.BitmapTextNode>(txtRewardTitleId);
			string btnStartId = "btnStart";
			// btnStart, btnShareLink and btnFbInvite are all looked up inside twoButtons, not
			// directly under popup.
			btnStart = ((Evtero.Scene.V3.AbstractNode)twoButtons).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnStartId);
			string btnShareLinkId = "btnShareLink";
			btnShareLink = ((Evtero.Scene.V3.AbstractNode)twoButtons).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnShareLinkId);
			string btnFbInviteId = "btnFbInvite";
			btnFbInvite = ((Evtero.Scene.V3.AbstractNode)twoButtons).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnFbInviteId);
			base.initializeComponents();
		}
		public virtual void popup_PopupShow() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_show");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void popup_PopupStatic() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_static");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void popup_PopupHide() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_hide");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void popup_PopupEmpty() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_empty");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// btnAnchor sits directly under popup; its "up" event reaches only its own state machine.
		/// </summary>
		public virtual void btnAnchor_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode button = btnAnchor;
			Evtero.Fsm.BaseState stateMachine = ((Evtero.Scene.V3.ControlNode)button).StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Sends btnOne to the container's state machine, not to any of the buttons inside it.
		/// </summary>
		public virtual void twoButtons_BtnOne() {
			Evtero.Scene.V3.ControlNode node = twoButtons;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("btnOne");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Companion to twoButtons_BtnOne, differing only in the btnTwo event name.
		/// </summary>
		public virtual void twoButtons_BtnTwo() {
			Evtero.Scene.V3.ControlNode node = twoButtons;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("btnTwo");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// The three button methods below send the same "up" string; only the target node differs.
		/// </summary>
		public virtual void btnStart_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode button = btnStart;
			Evtero.Fsm.BaseState stateMachine = ((Evtero.Scene.V3.ControlNode)button).StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void btnShareLink_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode button = btnShareLink;
			Evtero.Fsm.BaseState stateMachine = ((Evtero.Scene.V3.ControlNode)button).StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Reaches btnFbInvite's state machine through a cast to ControlNode, like the other button
		/// methods.
		/// </summary>
		public virtual void btnFbInvite_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode button = btnFbInvite;
			Evtero.Fsm.BaseState stateMachine = ((Evtero.Scene.V3.ControlNode)button).StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(stateEvent);
		}
	}
}
