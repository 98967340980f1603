/*
 * Binds the scene loaded from the in-game league logo asset to a view object and lets callers
 * switch the logo's visual state. The static constructor records the asset path in __meta__, the
 * constructor hands the root node and content manager to UIControl, and initializeComponents
 * resolves the node with id "logo" into the logo field. Each logo_LogoNNN method then sends one
 * named string event to that node's state machine. The names run from logo100 to logo320 in steps
 * of ten, twenty-three methods in all, and the class imposes no order among them.
 */
namespace heat.views.ext.leagueLogosGeneralDivisions {
	public class SceneLogoInGameView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Built once by the static constructor and shared by every instance; it holds only the
		/// asset path, nested two levels deep under integer keys.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Null until initializeComponents assigns it; every logo_LogoNNN method dereferences it
		/// without a check, so calling one earlier throws NullReferenceException.
		/// </summary>
		public Evtero.Scene.V3.ControlNode logo;
		/// <summary>
		/// Runs once, before the type is first used, as C# guarantees for static constructors.
		/// </summary>
		static SceneLogoInGameView() {
			// Inner object: a one-element array holding the scene asset path, stored under the
			// first integer key; the trailing empty int and double arrays add nothing more.
			object pathMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosGeneralDivisions/sceneLogoInGame.object"})}, new int[0], new double[0]);
			// The outer object wraps the inner one under a second key, so a reader must go through
			// both keys to reach the path string.
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{pathMeta}, new int[0], new double[0]);
		}
		/// <summary>
		/// Does no work of its own; no node is looked up here, only later in initializeComponents.
		/// </summary>
		public SceneLogoInGameView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// Resolves the one named child and only then defers to the base implementation.
		/// </summary>
		public override void initializeComponents() {
			string logoId = "logo";
			// The search starts from the view's root scene object, and the id must match the
			// node's id in the asset exactly.
			logo = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(logoId);
			// Runs after logo is assigned, so anything the base initialization does already sees
			// the field set.
			base.initializeComponents();
		}
		/// <summary>
		/// Reads the state machine at call time, not at initialization, so it always targets
		/// whichever node logo currently references.
		/// </summary>
		public virtual void logo_Logo100() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			// A new ParamEvent is created on every call; the string literal is the only thing that
			// sets this method apart from its siblings.
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo100");
			// Any resulting transition is left to the state machine; the method returns nothing
			// and checks no result.
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Same pattern with logo110; each following method adds ten, so logo_Logo200 sends
		/// logo200.
		/// </summary>
		public virtual void logo_Logo110() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo110");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo120() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo120");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo130() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo130");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo140() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo140");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo150() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo150");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo160() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo160");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo170() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo170");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo180() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo180");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo190() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo190");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Midpoint of the sequence: the tenth step above logo100, sending logo200.
		/// </summary>
		public virtual void logo_Logo200() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo200");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo210() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo210");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo220() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo220");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo230() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo230");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Because the methods are virtual, a subclass can override any single step, for example
		/// this one, without touching the others.
		/// </summary>
		public virtual void logo_Logo240() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo240");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo250() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo250");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo260() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo260");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo270() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo270");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo280() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo280");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo290() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo290");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo300() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo300");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void logo_Logo310() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo310");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Last of the sequence; another level would need one more method of this shape with its
		/// own literal, since no method takes the event name as a parameter.
		/// </summary>
		public virtual void logo_Logo320() {
			Evtero.Scene.V3.ControlNode node = logo;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("logo320");
			stateMachine.SendEvent(stateEvent);
		}
	}
}
