/*
 * Turns a scene node into a UI control whose "logo" child changes state when it receives string
 * events. The static constructor records the path of "sceneLogoProfileLeft.object" in a nested
 * __meta__ object. The constructor adds nothing beyond passing its two arguments to UIControl.
 * initializeComponents looks up the logo child and has to run first, since every logo_LogoNNN
 * method uses that field. The twenty methods each send one event name, "logo100", "logo110" and so
 * on up to "logo290".
 */
using System;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene;
using Evtero.Scene.V3;
using sydenor.common.ui;
namespace heat.views.lobby.leagueLogosDefault
{
	public class SceneLogoProfileLeftView : UIControl , hxautofac.IInjectable
	{
		static SceneLogoProfileLeftView()
		{
			// Inner dynamic object with a single field: an array containing the scene object path.
			// The empty int and double arrays add no numeric fields.
			object obj = new haxe.lang.DynamicObject(new int[] { 68505250 }, new object[] { new Array<object>(new object[] { "Lobby/LeagueLogosDefault/sceneLogoProfileLeft.object" }) }, new int[0], new double[0]);
			// Puts the inner object under __meta__ as its one field; a static constructor runs
			// only once, before the class is first used.
			__meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new object[] { obj }, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Additional meta-data.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// Null from construction until initializeComponents runs; none of the senders checks it
		/// before use.
		/// </summary>
		public Evtero.Scene.V3.ControlNode logo;
		
		/// <summary>
		/// Leaves all setup to the base; the logo child is found later, in initializeComponents.
		/// </summary>
		public SceneLogoProfileLeftView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		public override void  initializeComponents()
		{
			// The logo field is assigned before base.initializeComponents. A null result from the
			// lookup goes unnoticed until a sender dereferences it and throws a
			// NullReferenceException.
			logo = _sceneObject.FindById<ControlNode>("logo");
			base.initializeComponents();
		}
		
		/// <summary>
		/// Sends the event name "logo100"; the effect comes from whatever transitions the logo's
		/// state machine has for it.
		/// </summary>
		public virtual void  logo_Logo100()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo100"));
		}
		
		public virtual void  logo_Logo110()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo110"));
		}
		
		public virtual void  logo_Logo120()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo120"));
		}
		
		public virtual void  logo_Logo130()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo130"));
		}
		
		public virtual void  logo_Logo140()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo140"));
		}
		
		/// <summary>
		/// Each call creates a fresh ParamEvent; none of these methods keeps any state of its own
		/// between calls.
		/// </summary>
		public virtual void  logo_Logo150()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo150"));
		}
		
		public virtual void  logo_Logo160()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo160"));
		}
		
		public virtual void  logo_Logo170()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo170"));
		}
		
		public virtual void  logo_Logo180()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo180"));
		}
		
		public virtual void  logo_Logo190()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo190"));
		}
		
		/// <summary>
		/// The method name's digits become the event text: logo_Logo200 sends "logo200".
		/// </summary>
		public virtual void  logo_Logo200()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo200"));
		}
		
		public virtual void  logo_Logo210()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo210"));
		}
		
		public virtual void  logo_Logo220()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo220"));
		}
		
		public virtual void  logo_Logo230()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo230"));
		}
		
		public virtual void  logo_Logo240()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo240"));
		}
		
		public virtual void  logo_Logo250()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo250"));
		}
		
		public virtual void  logo_Logo260()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo260"));
		}
		
		public virtual void  logo_Logo270()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo270"));
		}
		
		public virtual void  logo_Logo280()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo280"));
		}
		
		/// <summary>
		/// Last sender, for 290; values between the listed steps of ten have no method in this
		/// class.
		/// </summary>
		public virtual void  logo_Logo290()
		{
			this.logo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("logo290"));
		}
	}
}
