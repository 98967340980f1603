/*
 * Binds a profile popup scene to typed fields and gives one method per named state-machine event
 * for its controls. The static constructor records the scene asset path in class metadata.
 * initializeComponents finds the root "profile" control under the scene object, looks up every
 * other field inside that control's subtree, and then hands over to the base class. Each event
 * method builds a fresh string ParamEvent and sends it to the StateMachine of one field, so none
 * of them can run until initializeComponents has filled the fields. Event names are literals and
 * must match the names the scene's state machines accept.
 */
namespace heat.views.lobby.popups.profile {
	/// <summary>
	/// The root ContainerNode and content manager go straight to the base constructor. The view's
	/// own state is only the node references it finds plus the static metadata.
	/// </summary>
	public class SceneProfileView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		static SceneProfileView() {
			// Wraps the scene asset path in a one-element array inside a DynamicObject under the
			// integer key given here, with no int or double fields.
			object _hx_o = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Profile/sceneProfile.object"})}, new int[]{}, new double[]{});
			// The outer object nests that entry under a second integer key and is stored in the
			// static __meta__, so the path is set once per type, before any instance exists.
			global::heat.views.lobby.popups.profile.SceneProfileView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// Adds nothing to the base constructor; every node field stays null until
		/// initializeComponents runs.
		/// </summary>
		public SceneProfileView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// The six profile_ methods all send to this one control and differ only in the event name.
		/// A new event object is created on every call rather than reused.
		/// </summary>
		public virtual void profile_ProfileEmpty() {
			global::Evtero.Scene.V3.ControlNode this1 = this.profile;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("profile_empty")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void profile_ProfileShow() {
			global::Evtero.Scene.V3.ControlNode this1 = this.profile;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("profile_show")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void profile_ProfileStatic() {
			global::Evtero.Scene.V3.ControlNode this1 = this.profile;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("profile_static")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void profile_ProfileHide() {
			global::Evtero.Scene.V3.ControlNode this1 = this.profile;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("profile_hide")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// Move up and move down are separate events. The view keeps no position of its own, so
		/// each call simply sends one more event and the result depends on the profile machine's
		/// current state.
		/// </summary>
		public virtual void profile_ProfileMoveUp() {
			global::Evtero.Scene.V3.ControlNode this1 = this.profile;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("profile_move_up")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void profile_ProfileMoveDown() {
			global::Evtero.Scene.V3.ControlNode this1 = this.profile;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("profile_move_down")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// A ButtonNode is cast to ControlNode to reach StateMachine. The name "up" also goes to
		/// btnClose and both arrows, but each button has its own machine, so one call affects only
		/// this button.
		/// </summary>
		public virtual void btnNoClick_Up() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnNoClick;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void btnClose_Up() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnClose;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// "dis" is sent here to btnClose and below to each arrow. btnClose has no "empty" method,
		/// unlike the two arrow buttons.
		/// </summary>
		public virtual void btnClose_Dis() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnClose;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("dis")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void btnArrowTop_Up() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnArrowTop;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void btnArrowTop_Dis() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnArrowTop;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("dis")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// The top and bottom arrows each take up, dis and empty and are driven independently, so
		/// any pairing of their states is left to the caller.
		/// </summary>
		public virtual void btnArrowTop_Empty() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnArrowTop;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void btnArrowBottom_Up() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnArrowBottom;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void btnArrowBottom_Dis() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnArrowBottom;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("dis")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void btnArrowBottom_Empty() {
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnArrowBottom;
			global::Evtero.Fsm.BaseState this2 = ((global::Evtero.Scene.V3.ControlNode) (this1) ).StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// loader has its own state machine, separate from profile's, even though it is found
		/// inside the profile subtree. It takes loader_empty, loader_show and loader_hide.
		/// </summary>
		public virtual void loader_LoaderEmpty() {
			global::Evtero.Scene.V3.ControlNode this1 = this.loader;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("loader_empty")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void loader_LoaderShow() {
			global::Evtero.Scene.V3.ControlNode this1 = this.loader;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("loader_show")) );
			this2.SendEvent(value);
		}
		
		
		public virtual void loader_LoaderHide() {
			global::Evtero.Scene.V3.ControlNode this1 = this.loader;
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::Evtero.Events.Event value = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("loader_hide")) );
			this2.SendEvent(value);
		}
		
		
		/// <summary>
		/// Root control of the popup, found directly under the scene object. Every other field is
		/// searched for within this node.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode profile;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		
		/// <summary>
		/// The three userCont nodes are RenderStatesNode references that no method in this class
		/// drives; they are only located and exposed.
		/// </summary>
		public global::Evtero.Scene.V3.RenderStatesNode userContBottom;
		
		public global::Evtero.Scene.V3.RenderStatesNode userContMain;
		
		public global::Evtero.Scene.V3.RenderStatesNode userContTop;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowTop;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowBottom;
		
		public global::Evtero.Scene.V3.ControlNode loader;
		
		/// <summary>
		/// Order matters: profile must be resolved first, because each later FindById call searches
		/// from it rather than from _sceneObject. The ids are literal scene names and must match
		/// exactly.
		/// </summary>
		public override void initializeComponents() {
			string controlName = "profile";
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName)) );
			this.profile = this1;
			string controlName1 = "btnNoClick";
			// profile is cast to AbstractNode to call the generic FindById, and the result is cast
			// to the requested node type.
			global::Evtero.Scene.V3.Widgets.ButtonNode this2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(controlName1)) );
			this.btnNoClick = this2;
			string controlName2 = "btnClose";
			global::Evtero.Scene.V3.Widgets.ButtonNode this3 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(controlName2)) );
			this.btnClose = this3;
			string controlName3 = "userContBottom";
			global::Evtero.Scene.V3.RenderStatesNode this4 = ((global::Evtero.Scene.V3.RenderStatesNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>(controlName3)) );
			this.userContBottom = this4;
			string controlName4 = "userContMain";
			global::Evtero.Scene.V3.RenderStatesNode this5 = ((global::Evtero.Scene.V3.RenderStatesNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>(controlName4)) );
			this.userContMain = this5;
			string controlName5 = "userContTop";
			global::Evtero.Scene.V3.RenderStatesNode this6 = ((global::Evtero.Scene.V3.RenderStatesNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>(controlName5)) );
			this.userContTop = this6;
			string controlName6 = "btnArrowTop";
			global::Evtero.Scene.V3.Widgets.ButtonNode this7 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(controlName6)) );
			this.btnArrowTop = this7;
			string controlName7 = "btnArrowBottom";
			global::Evtero.Scene.V3.Widgets.ButtonNode this8 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(controlName7)) );
			this.btnArrowBottom = this8;
			string controlName8 = "loader";
			global::Evtero.Scene.V3.ControlNode this9 = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.ControlNode>(controlName8)) );
			this.loader = this9;
			// Base initialization runs only after all nine fields have been assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Assigned once by the static constructor and holds only the nested metadata object.
		/// </summary>
		public static object __meta__;
		
	}
}
