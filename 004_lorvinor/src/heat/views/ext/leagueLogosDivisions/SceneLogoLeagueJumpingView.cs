/*
 * Binds a node with id "logo" from sceneLogoLeagueJumping.object and drives it by sending string
 * events to that node's state machine. The static constructor records the path in __meta__.
 * initializeComponents fills the logo field. Each logo_ method then sends one fixed event. Unlike
 * the two league views, it offers no "empty" event, so it can only pick one of the 23 numbered
 * logos.
 */
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.ext.leagueLogosDivisions{
	public class SceneLogoLeagueJumpingView : UIControl, IInjectable{
		/// <summary>
		/// Holds the nested DynamicObject built by the static constructor; no member of this class
		/// reads it.
		/// </summary>
		public static object __meta__;

		/// <summary>
		/// Default null until initializeComponents runs, and the logo_ methods use it without
		/// checking.
		/// </summary>
		public ControlNode logo = default(ControlNode);

		static SceneLogoLeagueJumpingView() {
			// Puts the scene-object path into a one-element Array under a numeric field id.
			object a = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(
				new object[]{"Ext/LeagueLogosDivisions/sceneLogoLeagueJumping.object"})}, new int[]{}, new double[]{});
			
			// Wraps that object once more under a second numeric field id and stores it as the
			// class metadata.
			SceneLogoLeagueJumpingView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{a}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents() {
			string a = "logo";
			// Looks up the child with id "logo" (not "league" as in the other logo views) inside
			// this control's scene object.
			this.logo = this._sceneObject.FindById<ControlNode>(a);
			// The base call comes after the field is set, so the reference already exists during
			// base initialization.
			base.initializeComponents();
		}
		
		/// <summary>
		/// Passes both arguments to UIControl; this view keeps no state of its own beyond the logo
		/// field.
		/// </summary>
		public SceneLogoLeagueJumpingView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// Sends the method name after logo_, lowercased, so logo_Logo100 sends "logo100"; the 23
		/// events step by 10 from 100 to 320.
		/// </summary>
		public virtual void logo_Logo100() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo100"));
		}
		
		public virtual void logo_Logo110() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo110"));
		}
		
		public virtual void logo_Logo120() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo120"));
		}
		
		public virtual void logo_Logo130() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo130"));
		}
		
		public virtual void logo_Logo140() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo140"));
		}
		
		public virtual void logo_Logo150() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo150"));
		}
		
		public virtual void logo_Logo160() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo160"));
		}
		
		public virtual void logo_Logo170() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo170"));
		}
		
		public virtual void logo_Logo180() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo180"));
		}
		
		public virtual void logo_Logo190() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo190"));
		}
		
		public virtual void logo_Logo200() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo200"));
		}
		
		public virtual void logo_Logo210() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo210"));
		}
		
		public virtual void logo_Logo220() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo220"));
		}
		
		public virtual void logo_Logo230() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo230"));
		}
		
		public virtual void logo_Logo240() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo240"));
		}
		
		public virtual void logo_Logo250() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo250"));
		}
		
		public virtual void logo_Logo260() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo260"));
		}
		
		public virtual void logo_Logo270() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo270"));
		}
		
		public virtual void logo_Logo280() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo280"));
		}
		
		public virtual void logo_Logo290() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo290"));
		}
		
		public virtual void logo_Logo300() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo300"));
		}
		
		public virtual void logo_Logo310() {
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo310"));
		}
		
		public virtual void logo_Logo320() {
			// Final event sender; there is no method to clear the logo back to an empty state.
			this.logo.StateMachine.SendEvent(new ParamEvent<string>("logo320"));
		}
	}
}
