/*
 * Has the same shape as LogoLeagueOpponentsDivisionsTopView but points at the scene object
 * logoLeagueOpponentsDivisions.object. The static constructor records that path in __meta__.
 * initializeComponents finds the child with id "league" and keeps it. Each league_ method then
 * sends one fixed string event to that child's state machine. Calling any league_ method before
 * initializeComponents would dereference a null field.
 */
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.ext.leagueLogosDivisions{
	public class LogoLeagueOpponentsDivisionsView : UIControl, IInjectable{
		/// <summary>
		/// Written once, by the static constructor, with the path wrapped in two DynamicObject
		/// levels.
		/// </summary>
		public static object __meta__;

		/// <summary>
		/// Null from construction until initializeComponents runs; the event methods assume it has
		/// been assigned.
		/// </summary>
		public ControlNode league = default(ControlNode);

		static LogoLeagueOpponentsDivisionsView() {
			// Stores the path inside a one-element Array under a numeric field id; changing this
			// string changes which scene object the view is tied to.
			object a = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(
				new object[]{"Ext/LeagueLogosDivisions/logoLeagueOpponentsDivisions.object"})}, new int[]{}, new double[]{});
			
			// Nests that object under a second numeric field id to form the class metadata.
			LogoLeagueOpponentsDivisionsView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{a}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents() {
			string a = "league";
			// The id "league" must match a child node in the scene object, because every event
			// method below goes through this reference.
			this.league = this._sceneObject.FindById<ControlNode>(a);
			// The field is assigned first, so it is already available while the base
			// initialization runs.
			base.initializeComponents();
		}
		
		/// <summary>
		/// Forwards the root scene object and content manager to UIControl without keeping anything
		/// itself.
		/// </summary>
		public LogoLeagueOpponentsDivisionsView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// Sends "empty", the one non-numbered event this view offers.
		/// </summary>
		public virtual void league_Empty() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}
		
		/// <summary>
		/// The event string is the method name after league_, lowercased; for example,
		/// league_Logo200 sends "logo200". The events cover 100 through 320 in steps of 10.
		/// </summary>
		public virtual void league_Logo100() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo100"));
		}
		
		public virtual void league_Logo110() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo110"));
		}
		
		public virtual void league_Logo120() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo120"));
		}
		
		public virtual void league_Logo130() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo130"));
		}
		
		public virtual void league_Logo140() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo140"));
		}
		
		public virtual void league_Logo150() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo150"));
		}
		
		public virtual void league_Logo160() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo160"));
		}
		
		public virtual void league_Logo170() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo170"));
		}
		
		public virtual void league_Logo180() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo180"));
		}
		
		public virtual void league_Logo190() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo190"));
		}
		
		public virtual void league_Logo200() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo200"));
		}
		
		public virtual void league_Logo210() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo210"));
		}
		
		public virtual void league_Logo220() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo220"));
		}
		
		public virtual void league_Logo230() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo230"));
		}
		
		public virtual void league_Logo240() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo240"));
		}
		
		public virtual void league_Logo250() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo250"));
		}
		
		public virtual void league_Logo260() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo260"));
		}
		
		public virtual void league_Logo270() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo270"));
		}
		
		public virtual void league_Logo280() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo280"));
		}
		
		public virtual void league_Logo290() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo290"));
		}
		
		public virtual void league_Logo300() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo300"));
		}
		
		public virtual void league_Logo310() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo310"));
		}
		
		public virtual void league_Logo320() {
			// Highest logo event in this view; no method sends a value above logo320.
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo320"));
		}
	}
}
