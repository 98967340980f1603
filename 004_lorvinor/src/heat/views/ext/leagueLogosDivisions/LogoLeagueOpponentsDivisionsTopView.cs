/*
 * Binds one league-logo node from a scene object and switches what it shows by sending string
 * events to that node's state machine. The static constructor stores the scene-object path in
 * __meta__. initializeComponents then finds the child with id "league" and keeps it in a field.
 * Each public league_ method sends one fixed event to that node. The only call order the code
 * needs is initializeComponents before any league_ method.
 */
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.ext.leagueLogosDivisions{
	public class LogoLeagueOpponentsDivisionsTopView : UIControl, IInjectable{
		/// <summary>
		/// Set once by the static constructor to a nested DynamicObject; nothing in this class
		/// reads it.
		/// </summary>
		public static object __meta__;

		/// <summary>
		/// Stays at its default null until initializeComponents assigns it, and every league_
		/// method dereferences it without a check.
		/// </summary>
		public ControlNode league = default(ControlNode);

		static LogoLeagueOpponentsDivisionsTopView() {
			// Wraps the scene-object path in a one-element Array and stores it under a numeric
			// field id.
			object a = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(
				new object[]{"Ext/LeagueLogosDivisions/logoLeagueOpponentsDivisionsTop.object"})}, new int[]{}, new double[]{});
			
			// Nests the path object one level deeper under a second numeric field id and keeps the
			// result as the class metadata.
			LogoLeagueOpponentsDivisionsTopView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{a}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents() {
			string a = "league";
			// Searches this control's own scene object for the child whose id is "league".
			this.league = this._sceneObject.FindById<ControlNode>(a);
			// Comes after the lookup, so league is already set when the base initialization
			// starts.
			base.initializeComponents();
		}
		
		/// <summary>
		/// Hands both arguments straight to UIControl and sets nothing itself; league is filled
		/// later by initializeComponents.
		/// </summary>
		public LogoLeagueOpponentsDivisionsTopView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// Sends "empty", the only event here that is not a logo number.
		/// </summary>
		public virtual void league_Empty() {
			this.league.StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}
		
		/// <summary>
		/// Each logo method sends the part of its name after league_, in lower case, so
		/// league_Logo100 sends "logo100"; the numbers run from 100 to 320 in steps of 10.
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
			// Last of the 23 logo senders; together with league_Empty the class can send 24
			// distinct events.
			this.league.StateMachine.SendEvent(new ParamEvent<string>("logo320"));
		}
	}
}
