/*
 * Binds the welcome-bonus popup scene to typed fields and drives its root control's state machine
 * with three named events. initializeComponents finds welcomeBonus under the scene object, content
 * inside it, and the two text nodes inside content, then calls the base class.
 */
namespace heat.views.lobby.popups.purchaseSuccessfullV2 {
	public class SceneWelcomeBonusView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		static SceneWelcomeBonusView() {
			// Stores this popup's asset path as a one-element array under the given integer key.
			object _hx_o = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PurchaseSuccessfullV2/sceneWelcomeBonus@.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneWelcomeBonusView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
		
		public SceneWelcomeBonusView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// empty, default and collect all go to welcomeBonus's machine and differ only in the name.
		/// Each call creates a new event.
		/// </summary>
		public virtual void welcomeBonus_Empty() {
			global::Evtero.Scene.V3.ControlNode this1 = this.welcomeBonus;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void welcomeBonus_Default() {
			global::Evtero.Scene.V3.ControlNode this1 = this.welcomeBonus;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("default")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void welcomeBonus_Collect() {
			global::Evtero.Scene.V3.ControlNode this1 = this.welcomeBonus;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("collect")) );
			this2.SendEvent(value);
		}
		
		
		public global::Evtero.Scene.V3.ControlNode welcomeBonus;
		
		/// <summary>
		/// The two text nodes are searched for from content, so content must be resolved first.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode content;
		
		/// <summary>
		/// txtName and txtCoins are exposed for other code; nothing in this class writes their
		/// text.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode txtName;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtCoins;
		
		public override void initializeComponents() {
			string controlName = "welcomeBonus";
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName)) );
			this.welcomeBonus = this1;
			string controlName1 = "content";
			global::Evtero.Scene.V3.ContainerNode this2 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName1)) );
			this.content = this2;
			string controlName2 = "txtName";
			global::Evtero.Scene.V3.BitmapTextNode this3 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName2)) );
			this.txtName = this3;
			string controlName3 = "txtCoins";
			global::Evtero.Scene.V3.BitmapTextNode this4 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName3)) );
			this.txtCoins = this4;
			// Base initialization runs after all four fields have been assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Set once by the static constructor and holds only the nested metadata with the asset
		/// path.
		/// </summary>
		public static object __meta__;
		
	}
}
