/*
 * Binds a claim-reward popup scene to typed fields and sends named events to two of its state
 * machines. initializeComponents resolves claimReward from the scene object, content inside
 * claimReward, and the button and four text nodes inside content, so each level depends on the one
 * before it. The event methods target either claimReward or btnCollect and need the fields set
 * first.
 */
namespace heat.views.lobby.popups.purchaseSuccessfullV2 {
	public class SceneClaimRewardView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		static SceneClaimRewardView() {
			// Stores this popup's asset path as a one-element array under the given integer key.
			object _hx_o = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PurchaseSuccessfullV2/sceneClaimReward@.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
		
		public SceneClaimRewardView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// The claimReward_ methods share one control and differ only in the event name: empty,
		/// default or collect. Each call creates a new event.
		/// </summary>
		public virtual void claimReward_Empty() {
			global::Evtero.Scene.V3.ControlNode this1 = this.claimReward;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void claimReward_Default() {
			global::Evtero.Scene.V3.ControlNode this1 = this.claimReward;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("default")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void claimReward_Collect() {
			global::Evtero.Scene.V3.ControlNode this1 = this.claimReward;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("collect")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// "up" goes to btnCollect's own machine, not to claimReward's, so this call changes only
		/// the button.
		/// </summary>
		public virtual void btnCollect_Up() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnCollect;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) );
			this2.SendEvent(value);
		}
		
		
		public global::Evtero.Scene.V3.ControlNode claimReward;
		
		/// <summary>
		/// content is the node every later lookup in initializeComponents searches from.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode content;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnCollect;
		
		/// <summary>
		/// The four text nodes are exposed for other code; no method in this class writes their
		/// text.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode txtBody;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtTitle;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtTitleGlow;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtCoins;
		
		public override void initializeComponents() {
			string controlName = "claimReward";
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName)) );
			this.claimReward = this1;
			string controlName1 = "content";
			// content is searched for under claimReward, not under the scene root, so a same-named
			// node elsewhere in the scene is not picked up.
			global::Evtero.Scene.V3.ContainerNode this2 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName1)) );
			this.content = this2;
			string controlName2 = "btnCollect";
			global::Evtero.Scene.V3.Widgets.ButtonNode this3 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(controlName2)) );
			this.btnCollect = this3;
			string controlName3 = "txtBody";
			global::Evtero.Scene.V3.BitmapTextNode this4 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName3)) );
			this.txtBody = this4;
			string controlName4 = "txtTitle";
			global::Evtero.Scene.V3.BitmapTextNode this5 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName4)) );
			this.txtTitle = this5;
			string controlName5 = "txtTitleGlow";
			global::Evtero.Scene.V3.BitmapTextNode this6 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName5)) );
			this.txtTitleGlow = this6;
			string controlName6 = "txtCoins";
			global::Evtero.Scene.V3.BitmapTextNode this7 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName6)) );
			this.txtCoins = this7;
			// Base initialization runs after all seven fields have been assigned.
			base.initializeComponents();
		}
		
		
		public static object __meta__;
		
	}
}
