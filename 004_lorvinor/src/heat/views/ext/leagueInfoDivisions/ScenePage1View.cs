/*
 * Binds a scene resource to typed fields and exposes one method per named state-machine event. The
 * static constructor records the resource path in __meta__, and the constructor hands the root
 * node and content manager to UIControl. initializeComponents then walks down a single chain, page
 * → leagues → contPhotoLeag → photoLeag → photoCont, finding each node under the one before it.
 * Every other method reads a resolved node's StateMachine and sends it a ParamEvent<string>
 * carrying a fixed event name, so those methods may only be called after initializeComponents has
 * run.
 */
namespace heat.views.ext.leagueInfoDivisions {
	/** <p>Scene Graph Object: ScenePage1</p> */
	public class ScenePage1View : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Set once by the static constructor and never reassigned in this class; it holds nested
		/// DynamicObjects whose only string is the path of this view's scene resource.
		/// </summary>
		public static object @__meta__;
		/** <p>Scene Graph Object: page</p> */
		public Evtero.Scene.V3.ControlNode page;
		/** <p>Scene Graph Object: leagues</p> */
		public Evtero.Scene.V3.ControlNode leagues;
		/** <p>Scene Graph Object: contPhotoLeag</p> */
		public Evtero.Scene.V3.ControlNode contPhotoLeag;
		/** <p>Scene Graph Object: photoLeag</p> */
		public Evtero.Scene.V3.ControlNode photoLeag;
		/** <p>Scene Graph Object: photoCont</p> */
		public Evtero.Scene.V3.ContainerNode photoCont;
		/// <summary>
		/// Runs once, before the type is first used, so the metadata exists before any instance is
		/// built.
		/// </summary>
		static ScenePage1View() {
			// Inner object: the int array supplies the single key and the object array its value,
			// a one-element Array holding the resource path; the two trailing empty arrays add
			// nothing.
			object @obj45 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/LeagueInfoDivisions/scenePage1.object"})}, new int[]{}, new double[]{});
			// The outer object wraps the inner one under a single key; editing the path string
			// above changes which resource this metadata names.
			@__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{@obj45}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// Both arguments go to UIControl unchanged; the casts are to the parameters' own declared
		/// types, so they convert nothing. No fields are set here, so every node field stays null
		/// until initializeComponents runs.
		/// </summary>
		public ScenePage1View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		/// <summary>
		/// Order matters here: each lookup searches below the node found on the line before it.
		/// Moving a line above its parent's lookup would call FindById on a still-null field and
		/// throw a NullReferenceException.
		/// </summary>
		public override void initializeComponents() {
			string @_g = "page";
			// This is the only search that starts at the view root _sceneObject; every deeper node
			// is reached through page.
			this.page = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@_g);
			string @_g1 = "leagues";
			this.leagues = this.page.FindById<Evtero.Scene.V3.ControlNode>(@_g1);
			string @_g11 = "contPhotoLeag";
			this.contPhotoLeag = this.leagues.FindById<Evtero.Scene.V3.ControlNode>(@_g11);
			string @_g2 = "photoLeag";
			this.photoLeag = this.contPhotoLeag.FindById<Evtero.Scene.V3.ControlNode>(@_g2);
			string @_g21 = "photoCont";
			// Typed as ContainerNode, unlike the four ControlNodes above it; it ends the chain and
			// has no event methods of its own.
			this.photoCont = this.photoLeag.FindById<Evtero.Scene.V3.ContainerNode>(@_g21);
			// Called last, after all five fields are assigned.
			base.initializeComponents();
		}
		
		/// <summary>
		/// Every event method follows this pattern: read the field's StateMachine, build a new
		/// ParamEvent&lt;string&gt; whose parameter is the event name, and pass it to SendEvent. A
		/// fresh event object is made on each call, and a call made before initializeComponents
		/// reads StateMachine from null and throws.
		/// </summary>
		public virtual void page_Empty() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void page_Show() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("show");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// This view sends hideToLeft and showFromLeft but has no right-hand pair, and it sends
		/// show where ScenePage2View to ScenePage4View send static.
		/// </summary>
		public virtual void page_HideToLeft() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("hideToLeft");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void page_ShowFromLeft() {
			Evtero.Scene.V3.ControlNode @_g = this.page;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("showFromLeft");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// leagues shares the event name empty with page, but the event goes to its own state
		/// machine, so emptying one node sends nothing to the other.
		/// </summary>
		public virtual void leagues_Empty() {
			Evtero.Scene.V3.ControlNode @_g = this.leagues;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// Event names here use underscores (show_leagues), while page events use camelCase; each
		/// literal is passed exactly as written, with no case or separator conversion.
		/// </summary>
		public virtual void leagues_ShowLeagues() {
			Evtero.Scene.V3.ControlNode @_g = this.leagues;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("show_leagues");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void contPhotoLeag_EmptyPhoto() {
			Evtero.Scene.V3.ControlNode @_g = this.contPhotoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("empty_photo");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void contPhotoLeag_ShowPhoto() {
			Evtero.Scene.V3.ControlNode @_g = this.contPhotoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("show_photo");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// This is the first of 23 methods, Logo100 through Logo320 in steps of ten, and all of
		/// them target photoLeag. Each sends "logo" followed by the same number as its method
		/// suffix; for example, photoLeag_Logo250 sends logo250.
		/// </summary>
		public virtual void photoLeag_Logo100() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo100");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo110() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo110");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo120() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo120");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo130() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo130");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo140() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo140");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo150() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo150");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo160() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo160");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo170() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo170");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo180() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo180");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo190() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo190");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// No method takes a number, so a value outside 100 to 320, or one off the ten-step grid,
		/// has no method in this class.
		/// </summary>
		public virtual void photoLeag_Logo200() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo200");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo210() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo210");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo220() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo220");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo230() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo230");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo240() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo240");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo250() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo250");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo260() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo260");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo270() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo270");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo280() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo280");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo290() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo290");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo300() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo300");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void photoLeag_Logo310() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo310");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// Last of the logo run; 320 is the highest value that has a method here.
		/// </summary>
		public virtual void photoLeag_Logo320() {
			Evtero.Scene.V3.ControlNode @_g = this.photoLeag;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("logo320");
			@_g1.SendEvent(@evt);
		}
		
	}
}
