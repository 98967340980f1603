/*
 * Binds the scenePage2 resource and finds a single page node. Six methods each send a fixed event
 * name to page's state machine: empty, static, and a left and right pair for both hiding and
 * showing. The metadata, constructor and initialization order follow the same pattern as the other
 * views in this folder.
 */
namespace heat.views.ext.leagueInfoDivisions {
	/** <p>Scene Graph Object: ScenePage2</p> */
	public class ScenePage2View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object @__meta__;
		/** <p>Scene Graph Object: page</p> */
		public Evtero.Scene.V3.ControlNode page;
		/// <summary>
		/// Records the scenePage2 resource path in __meta__ before the type is first used.
		/// </summary>
		static ScenePage2View() {
			object @obj42 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/LeagueInfoDivisions/scenePage2.object"})}, new int[]{}, new double[]{});
			@__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{@obj42}, new int[]{}, new double[]{});
		}
		
		public ScenePage2View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		/// <summary>
		/// Only page is looked up, directly under the root, and this happens before UIControl's own
		/// initialization runs.
		/// </summary>
		public override void initializeComponents() {
			string @_g = "page";
			this.page = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@_g);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Each method builds a new ParamEvent&lt;string&gt; and sends it to page's state machine;
		/// page must be resolved first, or reading StateMachine throws.
		/// </summary>
		public virtual void page_Empty() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// ScenePage1View has no static event and sends show instead.
		/// </summary>
		public virtual void page_Static() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("static");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void page_HideToLeft() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("hideToLeft");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// hideToRight and showFromRight mirror the left-hand pair, and each is sent to the same
		/// page state machine.
		/// </summary>
		public virtual void page_HideToRight() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("hideToRight");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void page_ShowFromLeft() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("showFromLeft");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void page_ShowFromRight() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("showFromRight");
			@_g1.SendEvent(@evt);
		}
		
	}
}
