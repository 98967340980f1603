/*
 * Drives the logo control of a scene by sending named string events to its state machine. The
 * static constructor stores in __meta__ a nested dynamic object that holds the asset path
 * "Ext/LeagueLogosDivisions/sceneLogoSocialCenter.object". initializeComponents has to run before
 * any event method: it resolves the "logo" node by id, and each logo_LogoNNN method dereferences
 * that field, so an earlier call throws NullReferenceException. A method sends one
 * ParamEvent<string> and returns, and the resulting state change is left to the state machine.
 */
namespace heat.views.ext.leagueLogosDivisions {
	public class SceneLogoSocialCenterView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		public static object __meta__;
		
		static SceneLogoSocialCenterView() {
			global::heat.views.ext.leagueLogosDivisions.SceneLogoSocialCenterView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/LeagueLogosDivisions/sceneLogoSocialCenter.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Null until initializeComponents assigns it; the 23 event methods below all read it.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode logo;
		
		public SceneLogoSocialCenterView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			string id = "logo";
			// Set before base.initializeComponents is called, so the base method can already see
			// the resolved node.
			this.logo = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id);
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The sent string joins "logo" with the number from the method name, so logo_Logo100 sends
		/// "logo100"; a fresh event object is built on every call.
		/// </summary>
		public virtual void logo_Logo100() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo100"));
		}
		
		
		public virtual void logo_Logo110() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo110"));
		}
		
		
		public virtual void logo_Logo120() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo120"));
		}
		
		
		public virtual void logo_Logo130() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo130"));
		}
		
		
		public virtual void logo_Logo140() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo140"));
		}
		
		
		public virtual void logo_Logo150() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo150"));
		}
		
		
		public virtual void logo_Logo160() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo160"));
		}
		
		
		public virtual void logo_Logo170() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo170"));
		}
		
		
		public virtual void logo_Logo180() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo180"));
		}
		
		
		public virtual void logo_Logo190() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo190"));
		}
		
		
		/// <summary>
		/// The event names are fixed literals, so logo_Logo200 keeps sending "logo200" even if the
		/// method is renamed.
		/// </summary>
		public virtual void logo_Logo200() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo200"));
		}
		
		
		public virtual void logo_Logo210() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo210"));
		}
		
		
		public virtual void logo_Logo220() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo220"));
		}
		
		
		public virtual void logo_Logo230() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo230"));
		}
		
		
		public virtual void logo_Logo240() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo240"));
		}
		
		
		public virtual void logo_Logo250() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo250"));
		}
		
		
		/// <summary>
		/// All of these methods are virtual, so a subclass may replace one of them without
		/// affecting the others.
		/// </summary>
		public virtual void logo_Logo260() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo260"));
		}
		
		
		public virtual void logo_Logo270() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo270"));
		}
		
		
		public virtual void logo_Logo280() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo280"));
		}
		
		
		public virtual void logo_Logo290() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo290"));
		}
		
		
		public virtual void logo_Logo300() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo300"));
		}
		
		
		public virtual void logo_Logo310() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo310"));
		}
		
		
		/// <summary>
		/// The numbers run from 100 to 320 in steps of ten, 23 methods in all; nothing here handles
		/// in-between values such as 105 or values past 320.
		/// </summary>
		public virtual void logo_Logo320() {
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo320"));
		}
		
		
	}
}
