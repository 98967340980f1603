/*
 * Drives a logo node inside the scene asset
 * "Ext/LeagueLogosDivisions/sceneLogoBenefitInfo.object", which is named in static metadata.
 * initializeComponents first resolves the child with id "logo" and then runs the base setup. After
 * that, each public method sends one fixed string event to that node's state machine, so callers
 * choose a logo or group state simply by picking a method. Every method depends on the shared logo
 * field having been filled, which means initializeComponents must run before any of them is
 * called.
 */
namespace heat.views.ext.leagueLogosDivisions {
	public class SceneLogoBenefitInfoView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		public static new object __meta__;
		
		/// <summary>
		/// The single node that all the event methods target; it stays null until
		/// initializeComponents assigns it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode logo;
		
		static SceneLogoBenefitInfoView() {
			// Holds the asset path as a one-element array under one integer key; the next
			// statement wraps that object under a second key as __meta__.
			object classMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosDivisions/sceneLogoBenefitInfo.object"})}, new int[0], new double[0]);
			global::heat.views.ext.leagueLogosDivisions.SceneLogoBenefitInfoView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{classMeta}, new int[0], new double[0]);
		}
		
		public SceneLogoBenefitInfoView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// The lookup comes before base.initializeComponents, so logo is already set by the time
		/// the base setup finishes.
		/// </summary>
		public override void initializeComponents() {
			string id = "logo";
			// Searches this control's scene object for a node typed ControlNode with id "logo".
			// Until this runs, logo is null, and any logo_ method would throw a
			// NullReferenceException when it reads StateMachine.
			this.logo = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id);
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Each method builds a new ParamEvent&lt;string&gt; whose text is the lowercase form of
		/// the method's suffix; for example, logo_Logo150 sends "logo150". Being virtual, a
		/// subclass can override any method to send something else. This group covers logo100
		/// through logo290 in steps of 10.
		/// </summary>
		public virtual void logo_Logo100() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));
		}
		
		
		public virtual void logo_Logo110() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));
		}
		
		
		public virtual void logo_Logo120() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));
		}
		
		
		public virtual void logo_Logo130() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));
		}
		
		
		public virtual void logo_Logo140() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));
		}
		
		
		public virtual void logo_Logo150() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));
		}
		
		
		public virtual void logo_Logo160() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));
		}
		
		
		public virtual void logo_Logo170() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));
		}
		
		
		public virtual void logo_Logo180() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));
		}
		
		
		public virtual void logo_Logo190() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo190"));
		}
		
		
		/// <summary>
		/// The run continues past 200 with the same pattern; logo_Logo250 sends "logo250".
		/// </summary>
		public virtual void logo_Logo200() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo200"));
		}
		
		
		public virtual void logo_Logo210() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo210"));
		}
		
		
		public virtual void logo_Logo220() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo220"));
		}
		
		
		public virtual void logo_Logo230() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo230"));
		}
		
		
		public virtual void logo_Logo240() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo240"));
		}
		
		
		public virtual void logo_Logo250() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo250"));
		}
		
		
		public virtual void logo_Logo260() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo260"));
		}
		
		
		public virtual void logo_Logo270() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo270"));
		}
		
		
		public virtual void logo_Logo280() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo280"));
		}
		
		
		public virtual void logo_Logo290() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo290"));
		}
		
		
		/// <summary>
		/// A separate family, group11 through group19, sits between logo290 and logo300 in the
		/// file. logo_Group15, for instance, sends "group15" to the same state machine.
		/// </summary>
		public virtual void logo_Group11() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group11"));
		}
		
		
		public virtual void logo_Group12() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group12"));
		}
		
		
		public virtual void logo_Group13() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group13"));
		}
		
		
		public virtual void logo_Group14() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group14"));
		}
		
		
		public virtual void logo_Group15() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group15"));
		}
		
		
		public virtual void logo_Group16() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group16"));
		}
		
		
		public virtual void logo_Group17() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group17"));
		}
		
		
		public virtual void logo_Group18() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group18"));
		}
		
		
		public virtual void logo_Group19() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("group19"));
		}
		
		
		/// <summary>
		/// The logo series resumes here with logo300, logo310 and logo320. As before, each sends
		/// its name to logo's state machine and returns nothing.
		/// </summary>
		public virtual void logo_Logo300() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo300"));
		}
		
		
		public virtual void logo_Logo310() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo310"));
		}
		
		
		public virtual void logo_Logo320() {
			this.logo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo320"));
		}
		
	}
}
