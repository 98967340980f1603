/*
 * Binds the node with id "rings" and offers six methods that each send one fixed string event to
 * its state machine: "empty" and "ring1" through "ring5". The rings field is assigned only in
 * initializeComponents, so the event methods need that call to have happened. No state is kept on
 * this side.
 */
namespace heat.views.lobby.games
{
	public class RingsView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static RingsView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/rings.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.games.RingsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public RingsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.ControlNode rings;
		
		public override void  initializeComponents()
		{
			string nodeName = "rings";
			this.rings = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName)) );
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Each event method builds a new ParamEvent&lt;string&gt; per call and sends it straight
		/// to the StateMachine of rings. Nothing is tracked here, so calling the same method twice
		/// sends the event twice.
		/// </summary>
		public virtual void  rings_Empty()
		{
			((Evtero.Scene.V3.ControlNode) (this.rings) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		/// <summary>
		/// The number in the method name matches the number in the event string; for example,
		/// rings_Ring3 sends "ring3".
		/// </summary>
		public virtual void  rings_Ring1()
		{
			((Evtero.Scene.V3.ControlNode) (this.rings) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring1"));
		}
		
		
		public virtual void  rings_Ring2()
		{
			((Evtero.Scene.V3.ControlNode) (this.rings) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring2"));
		}
		
		
		public virtual void  rings_Ring3()
		{
			((Evtero.Scene.V3.ControlNode) (this.rings) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring3"));
		}
		
		
		public virtual void  rings_Ring4()
		{
			((Evtero.Scene.V3.ControlNode) (this.rings) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring4"));
		}
		
		
		public virtual void  rings_Ring5()
		{
			((Evtero.Scene.V3.ControlNode) (this.rings) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring5"));
		}
	}
}
