/*
 * Binds the purchase-success popup scene to typed fields and forwards fixed event names to two
 * state machines: the window control and iconTelraniaRewards inside its content.
 * initializeComponents finds purchaseSuccessfull under the scene object and content under that. It
 * then finds the text nodes, the icon and two curve points under content. Event methods build a
 * new string ParamEvent on every call and keep no state between calls.
 */
namespace heat.views.lobby.popups.purchaseSuccessfullV2 {
	public class ScenePurchaseSuccessfullView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		static ScenePurchaseSuccessfullView() {
			// Stores this popup's asset path as a one-element array under the given integer key.
			object _hx_o = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PurchaseSuccessfullV2/scenePurchaseSuccessfull@.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.purchaseSuccessfullV2.ScenePurchaseSuccessfullView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
		
		public ScenePurchaseSuccessfullView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// empty, show_purchase_popup and hide_purchase_popup all go to the window control. The
		/// view does not check the current state, so calling show twice sends two events.
		/// </summary>
		public virtual void purchaseSuccessfull_Empty() {
			global::Evtero.Scene.V3.ControlNode this1 = this.purchaseSuccessfull;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void purchaseSuccessfull_ShowPurchasePopup() {
			global::Evtero.Scene.V3.ControlNode this1 = this.purchaseSuccessfull;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show_purchase_popup")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void purchaseSuccessfull_HidePurchasePopup() {
			global::Evtero.Scene.V3.ControlNode this1 = this.purchaseSuccessfull;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide_purchase_popup")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// This rewards event goes to the window's state machine, not to iconTelraniaRewards. The
		/// icon is driven only by the two icon methods below.
		/// </summary>
		public virtual void purchaseSuccessfull_ShowTelraniaRewardsPopup() {
			global::Evtero.Scene.V3.ControlNode this1 = this.purchaseSuccessfull;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show_telrania_rewards_popup")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// Icon events are sent to iconTelraniaRewards itself, which is found under content. Calling
		/// them before initializeComponents throws NullReferenceException.
		/// </summary>
		public virtual void iconTelraniaRewards_Default() {
			global::Evtero.Scene.V3.ControlNode this1 = this.iconTelraniaRewards;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("default")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// curvePoint0 and curvePoint1 sit in the same content node, but no method here passes them
		/// to the icon along with flying_to_panel.
		/// </summary>
		public virtual void iconTelraniaRewards_FlyingToPanel() {
			global::Evtero.Scene.V3.ControlNode this1 = this.iconTelraniaRewards;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("flying_to_panel")) );
			this2.SendEvent(value);
		}
		
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode purchaseSuccessfull;
		
		public global::Evtero.Scene.V3.ContainerNode content;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtTitle;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtValue;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtStatusPoints;
		
		/// <summary>
		/// The icon is a ControlNode with its own StateMachine, distinct from the window's.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode iconTelraniaRewards;
		
		/// <summary>
		/// The two curve points are ContainerNodes that are exposed only; no method in this class
		/// reads them.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode curvePoint0;
		
		public global::Evtero.Scene.V3.ContainerNode curvePoint1;
		
		/// <summary>
		/// Lookup order is fixed: purchaseSuccessfull, then content under it, then the remaining
		/// six nodes under content.
		/// </summary>
		public override void initializeComponents() {
			string controlName = "purchaseSuccessfull";
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName)) );
			this.purchaseSuccessfull = this1;
			string controlName1 = "content";
			global::Evtero.Scene.V3.ContainerNode this2 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName1)) );
			this.content = this2;
			string controlName2 = "txtTitle";
			global::Evtero.Scene.V3.BitmapTextNode this3 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName2)) );
			this.txtTitle = this3;
			string controlName3 = "txtValue";
			global::Evtero.Scene.V3.BitmapTextNode this4 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName3)) );
			this.txtValue = this4;
			string controlName4 = "txtStatusPoints";
			global::Evtero.Scene.V3.BitmapTextNode this5 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName4)) );
			this.txtStatusPoints = this5;
			string controlName5 = "iconTelraniaRewards";
			global::Evtero.Scene.V3.ControlNode this6 = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.ControlNode>(controlName5)) );
			this.iconTelraniaRewards = this6;
			string controlName6 = "curvePoint0";
			global::Evtero.Scene.V3.ContainerNode this7 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName6)) );
			this.curvePoint0 = this7;
			string controlName7 = "curvePoint1";
			global::Evtero.Scene.V3.ContainerNode this8 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName7)) );
			this.curvePoint1 = this8;
			// Base initialization runs after all eight fields are assigned.
			base.initializeComponents();
		}
		
		
	}
}
