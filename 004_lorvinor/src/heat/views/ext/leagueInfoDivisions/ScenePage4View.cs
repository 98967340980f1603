/*
 * Binds the scenePage4 resource: a page node holding a list container, a ProgressBarNode and two
 * arrow controls, each arrow wrapping a button. initializeComponents finds the four page children
 * directly under page, then the two buttons under their own arrows. The event methods fall into
 * three groups: six page transitions like those of pages 2 and 3, an empty_btn/show_btn/hide_btn
 * trio for each arrow, and an up event for each arrow's button. All of them read a field set by
 * initializeComponents, so that call must come first.
 */
namespace heat.views.ext.leagueInfoDivisions {
	/** <p>Scene Graph Object: ScenePage4</p> */
	public class ScenePage4View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Holds the metadata built by the static constructor, which names scenePage4.object.
		/// </summary>
		public static object @__meta__;
		/** <p>Scene Graph Object: page</p> */
		public Evtero.Scene.V3.ControlNode page;
		/** <p>Scene Graph Object: itemsList</p> */
		public Evtero.Scene.V3.ContainerNode itemsList;
		/** <p>Scene Graph Object: scrollStrings</p> */
		public Evtero.Scene.V3.Widgets.ProgressBarNode scrollStrings;
		/** <p>Scene Graph Object: LeagArrowBottom</p> */
		public Evtero.Scene.V3.ControlNode leagArrowBottom;
		/** <p>Scene Graph Object: LeagArrowTop</p> */
		public Evtero.Scene.V3.ControlNode leagArrowTop;
		/** <p>Scene Graph Object: btnLeagArrow</p> */
		public Evtero.Scene.V3.Widgets.ButtonNode leagArrowBottombtnLeagArrow;
		/** <p>Scene Graph Object: btnLeagArrow</p> */
		public Evtero.Scene.V3.Widgets.ButtonNode leagArrowTopbtnLeagArrow;
		/// <summary>
		/// Runs once per type, so the metadata is ready before the first instance is built.
		/// </summary>
		static ScenePage4View() {
			object @obj41 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/LeagueInfoDivisions/scenePage4.object"})}, new int[]{}, new double[]{});
			@__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{@obj41}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// Does nothing beyond passing the root and content manager to UIControl.
		/// </summary>
		public ScenePage4View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		/// <summary>
		/// itemsList, scrollStrings and both arrows are searched directly under page, so their
		/// order among themselves is free. The two button lookups must come after the arrow lookups
		/// they search under.
		/// </summary>
		public override void initializeComponents() {
			string @_g1 = "page";
			this.page = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@_g1);
			string @_g11 = "itemsList";
			this.itemsList = this.page.FindById<Evtero.Scene.V3.ContainerNode>(@_g11);
			string @_g21 = "scrollStrings";
			this.scrollStrings = this.page.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(@_g21);
			// The scene ids LeagArrowBottom and LeagArrowTop begin with a capital letter while the
			// fields do not; FindById receives each id string exactly as written here.
			string @_g31 = "LeagArrowBottom";
			this.leagArrowBottom = this.page.FindById<Evtero.Scene.V3.ControlNode>(@_g31);
			string @_g4 = "LeagArrowTop";
			this.leagArrowTop = this.page.FindById<Evtero.Scene.V3.ControlNode>(@_g4);
			// Both buttons share the id btnLeagArrow, so they are told apart only by which arrow
			// node the search starts from; each field name joins the parent and child names.
			string @_g5 = "btnLeagArrow";
			this.leagArrowBottombtnLeagArrow = this.leagArrowBottom.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(@_g5);
			string @_g6 = "btnLeagArrow";
			this.leagArrowTopbtnLeagArrow = this.leagArrowTop.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(@_g6);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Every method below follows this pattern: take the field's StateMachine, wrap the event
		/// name in a new ParamEvent&lt;string&gt;, and send it.
		/// </summary>
		public virtual void page_Empty() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty");
			@_g1.SendEvent(@evt);
		}
		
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
		
		/// <summary>
		/// The bottom and top arrows receive identical event names, each on its own state machine,
		/// so showing one arrow does not show the other.
		/// </summary>
		public virtual void leagArrowBottom_EmptyBtn() {
			Evtero.Scene.V3.ControlNode @_g = this.leagArrowBottom;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty_btn");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void leagArrowBottom_ShowBtn() {
			Evtero.Scene.V3.ControlNode @_g = this.leagArrowBottom;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("show_btn");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void leagArrowBottom_HideBtn() {
			Evtero.Scene.V3.ControlNode @_g = this.leagArrowBottom;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("hide_btn");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// Sends up to the button node's own state machine, not to the arrow control that contains
		/// it.
		/// </summary>
		public virtual void leagArrowBottombtnLeagArrow_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode @_g = this.leagArrowBottombtnLeagArrow;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("up");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void leagArrowTop_EmptyBtn() {
			Evtero.Scene.V3.ControlNode @_g = this.leagArrowTop;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty_btn");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void leagArrowTop_ShowBtn() {
			Evtero.Scene.V3.ControlNode @_g = this.leagArrowTop;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("show_btn");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void leagArrowTop_HideBtn() {
			Evtero.Scene.V3.ControlNode @_g = this.leagArrowTop;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("hide_btn");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// Counterpart of leagArrowBottombtnLeagArrow_Up for the top arrow's button.
		/// </summary>
		public virtual void leagArrowTopbtnLeagArrow_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode @_g = this.leagArrowTopbtnLeagArrow;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("up");
			@_g1.SendEvent(@evt);
		}
		
	}
}
