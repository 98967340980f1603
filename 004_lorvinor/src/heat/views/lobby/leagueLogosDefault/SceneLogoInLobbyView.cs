/*
 * Wraps the scene object loaded from Lobby/LeagueLogosDefault/sceneLogoInLobby.object and exposes
 * its "logo" control through named events. initializeComponents resolves the node once and keeps
 * it in the logo field. Each forward method then posts a ParamEvent<string> with a fixed name,
 * logo100 through logo290 in steps of ten, to that node's state machine. Unlike the benefit-info
 * view, this view has no group events.
 */
namespace heat.views.lobby.leagueLogosDefault
{
	#region Scene Object Class

	/// <summary>
	/// Class implementing the local view of the /leagueLogoDefault/sceneLogoInLobby prefab.
	/// </summary>
	public class SceneLogoInLobbyView : sydenor.common.ui.UIControl , hxautofac.IInjectable
	{
		/// <summary>
		/// Metadata for the /leagueLogoDefault/sceneLogoInLobby prefab.
		/// </summary>
		public static object __meta__ = new { obj = new { SceneResourceAttribute = new global::Array<object>(new object[]{@"Lobby/LeagueLogosDefault/sceneLogoInLobby.object"})}};
		
		#region Node fields
		/// <summary>
		/// Target of every forward call; it defaults to null and is assigned only by
		/// initializeComponents.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode logo;
		#endregion Node fields

		
		
		/// <summary>
		/// Only forwards its arguments to the base control; the node lookup waits until
		/// initializeComponents.
		/// </summary>
		public SceneLogoInLobbyView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		public override void initializeComponents()
		{
			// The lookup comes before the base call, so the field is set before base
			// initialisation runs. A forward invoked before this line has executed would hit a
			// null logo.
			logo = _sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("logo");
			
			base.initializeComponents();
		}
		#region event forward methods
		/// <summary>
		/// Every call creates a new event whose string is the method suffix in lower case, here
		/// "logo100". The method is virtual, so a subclass can intercept this one event.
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
		/// Highest of the twenty logo events; the sequence has no gaps between logo100 and logo290.
		/// </summary>
		public virtual void logo_Logo290()
		{
			logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo290"));
		}
		#endregion event forward methods
	}
	#endregion Scene Object Class
}
