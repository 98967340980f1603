/*
 * Wraps the scene object loaded from Lobby/LeagueLogosDefault/sceneLogoLeagueEndedMedal.object and
 * switches its "logo" control by sending it named events. The flow has two steps:
 * initializeComponents finds the node by id and caches it, then any of the twenty forward methods
 * posts a ParamEvent<string> named logo100 to logo290 to the node's state machine. The set of
 * forwards matches the lobby logo view exactly; only the loaded resource differs.
 */
namespace heat.views.lobby.leagueLogosDefault
{
	#region Scene Object Class

	/// <summary>
	/// Class implementing the local view of the /leagueLogoDefault/sceneLogoLeagueEndedMedal prefab.
	/// </summary>
	public class SceneLogoLeagueEndedMedalView : sydenor.common.ui.UIControl , hxautofac.IInjectable
	{
		/// <summary>
		/// Metadata for the /leagueLogoDefault/sceneLogoLeagueEndedMedal prefab.
		/// </summary>
		public static object __meta__ = new { obj = new { SceneResourceAttribute = new global::Array<object>(new object[]{@"Lobby/LeagueLogosDefault/sceneLogoLeagueEndedMedal.object"})}};
		
		#region Node fields
		/// <summary>
		/// Kept between calls so each forward reaches the same node without searching the scene
		/// again. It is null until initializeComponents runs.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode logo;
		#endregion Node fields

		
		
		/// <summary>
		/// Stores nothing of its own; the root container and content manager go to the base
		/// control.
		/// </summary>
		public SceneLogoLeagueEndedMedalView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		public override void initializeComponents()
		{
			// Resolved before base.initializeComponents, so the base step already sees logo
			// assigned.
			logo = _sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("logo");
			
			base.initializeComponents();
		}
		#region event forward methods
		/// <summary>
		/// Has no return value and no check on logo; it sends "logo100" and leaves the effect to
		/// the node's state machine. Being virtual, it can be overridden on its own.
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
		/// <summary>
		/// Final forward; like the others, it creates a new event instance on each call rather than
		/// reusing one.
		/// </summary>
		public virtual void logo_Logo290()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo290"));
		}
		#endregion event forward methods
	}
	#endregion Scene Object Class
}
