/*
 * Wraps the scene object loaded from Lobby/LeagueLogosDefault/sceneLogoBenefitInfo.object and lets
 * callers drive its one node, the control with id "logo", by sending it named events. After
 * construction, initializeComponents looks the node up and stores it in the logo field. Every
 * forward method then posts a ParamEvent<string> with a fixed name to that node's state machine:
 * twenty send logo100 through logo290 in steps of ten, and eight more send group11 through
 * group18. The logo field is the only state the forwards share, so initializeComponents must run
 * before any of them is called.
 */
namespace heat.views.lobby.leagueLogosDefault
{
	#region Scene Object Class

	/// <summary>
	/// Class implementing the local view of the /leagueLogoDefault/sceneLogoBenefitInfo prefab.
	/// </summary>
	public class SceneLogoBenefitInfoView : sydenor.common.ui.UIControl , hxautofac.IInjectable
	{
		/// <summary>
		/// Metadata for the /leagueLogoDefault/sceneLogoBenefitInfo prefab.
		/// </summary>
		public static object __meta__ = new { obj = new { SceneResourceAttribute = new global::Array<object>(new object[]{@"Lobby/LeagueLogosDefault/sceneLogoBenefitInfo.object"})}};
		
		#region Node fields
		/// <summary>
		/// Control node found by id "logo" under the scene root. It is null until
		/// initializeComponents assigns it, and every forward method reads it.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode logo;
		#endregion Node fields

		
		
		/// <summary>
		/// Passes the root container and the content manager straight to the base control. No node
		/// lookup happens here, so logo is still null when the constructor returns.
		/// </summary>
		public SceneLogoBenefitInfoView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		/// <summary>
		/// Binds the node field and then hands over to the base initialisation. Calling a forward
		/// method before this has run dereferences a null logo and throws a NullReferenceException.
		/// </summary>
		public override void initializeComponents()
		{
			logo = _sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("logo");
			
			// Runs after the lookup, so logo is already assigned by the time the base
			// initialisation executes.
			base.initializeComponents();
		}
		#region event forward methods
		/// <summary>
		/// Each forward builds a new event on every call and sends it to the logo state machine.
		/// Only the event string differs between methods; for example, logo_Logo100 sends
		/// "logo100". The methods are virtual, so a derived view can replace a single forward.
		/// </summary>
		public virtual void logo_Logo100()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo100"));
		}
		public virtual void logo_Logo110()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo110"));
		}
		public virtual void logo_Logo120()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo120"));
		}
		public virtual void logo_Logo130()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo130"));
		}
		public virtual void logo_Logo140()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo140"));
		}
		public virtual void logo_Logo150()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo150"));
		}
		public virtual void logo_Logo160()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo160"));
		}
		public virtual void logo_Logo170()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo170"));
		}
		public virtual void logo_Logo180()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo180"));
		}
		public virtual void logo_Logo190()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo190"));
		}
		public virtual void logo_Logo200()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo200"));
		}
		public virtual void logo_Logo210()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo210"));
		}
		public virtual void logo_Logo220()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo220"));
		}
		public virtual void logo_Logo230()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo230"));
		}
		public virtual void logo_Logo240()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo240"));
		}
		public virtual void logo_Logo250()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo250"));
		}
		public virtual void logo_Logo260()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo260"));
		}
		public virtual void logo_Logo270()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo270"));
		}
		public virtual void logo_Logo280()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo280"));
		}
		public virtual void logo_Logo290()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo290"));
		}
		/// <summary>
		/// The group forwards follow the same pattern with a second family of names, group11 to
		/// group18. They go to the same state machine as the logo events.
		/// </summary>
		public virtual void logo_Group11()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group11"));
		}
		public virtual void logo_Group12()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group12"));
		}
		public virtual void logo_Group13()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group13"));
		}
		public virtual void logo_Group14()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group14"));
		}
		public virtual void logo_Group15()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group15"));
		}
		public virtual void logo_Group16()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group16"));
		}
		public virtual void logo_Group17()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group17"));
		}
		/// <summary>
		/// Last forward in the sequence; it sends "group18" to the same logo state machine.
		/// </summary>
		public virtual void logo_Group18()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("group18"));
		}
		#endregion event forward methods
	}
	#endregion Scene Object Class
}
