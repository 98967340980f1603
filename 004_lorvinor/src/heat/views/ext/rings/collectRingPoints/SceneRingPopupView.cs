/*
 * Wraps the ring popup's scene subtree. initializeComponents finds seven named nodes and stores
 * them in public fields, and each remaining method sends one fixed, string-named event to the
 * state machine of ringPopup, rings or crownRings. Lookups chain downward: ringPopup is taken from
 * the root scene object, five nodes are taken from ringPopup, and ringVideo is taken from rings,
 * so each parent must be assigned before its children are searched. The event methods read fields
 * that only initializeComponents assigns, so it has to run before any of them.
 */
namespace heat.views.ext.rings.collectRingPoints {
	public class SceneRingPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Runs once for the class and builds __meta__ as a dynamic object with one field. That
		/// field's value is another dynamic object with one field, holding a one-element array with
		/// this view's scene asset path. The integer keys are kept exactly as written.
		/// </summary>
		static SceneRingPopupView() {
			object __temp___meta__2 = ((object) (new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/CollectRingPoints/sceneRingPopup.object"})}, new int[0], new double[0])) );
			global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__2}, new int[0], new double[0])) );
		}
		#pragma warning disable 109
		/// <summary>
		/// The new modifier hides any static of the same name on UIControl, and warning 109, raised
		/// when new hides nothing, is switched off just for this declaration.
		/// </summary>
		public static new object __meta__;
		#pragma warning restore 109
		
		
		
		/// <summary>
		/// Hands both arguments to UIControl; the casts are to the parameters' own declared types
		/// and change nothing.
		/// </summary>
		public SceneRingPopupView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		
		public override void initializeComponents() {
			unchecked {
				#line 12 "SceneRingPopupView.hx"
				// Every later lookup starts from ringPopup or one of its children, so this one
				// must come first.
				this.ringPopup = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("ringPopup");
			}
			
			unchecked {
				#line 14 "SceneRingPopupView.hx"
				this.background = this.ringPopup.FindById<Evtero.Scene.V3.ContainerNode>("background");
			}
			
			unchecked {
				#line 16 "SceneRingPopupView.hx"
				this.txtRingTarget = this.ringPopup.FindById<Evtero.Scene.V3.BitmapTextNode>("txtRingTarget");
			}
			
			unchecked {
				#line 18 "SceneRingPopupView.hx"
				this.txtRingPoints = this.ringPopup.FindById<Evtero.Scene.V3.BitmapTextNode>("txtRingPoints");
			}
			
			unchecked {
				#line 20 "SceneRingPopupView.hx"
				this.rings = this.ringPopup.FindById<Evtero.Scene.V3.ControlNode>("rings");
			}
			
			unchecked {
				#line 22 "SceneRingPopupView.hx"
				this.crownRings = this.ringPopup.FindById<Evtero.Scene.V3.ControlNode>("crownRings");
			}
			
			unchecked {
				#line 24 "SceneRingPopupView.hx"
				// Searched under rings rather than ringPopup, so it depends on the rings lookup
				// above having already run.
				this.ringVideo = this.rings.FindById<Evtero.Scene.V3.ContainerNode>("ringVideo");
			}
			
			unchecked {
				#line 26 "SceneRingPopupView.hx"
				// Called last, once all seven fields hold their nodes.
				base.initializeComponents();
			}
			
		}
		
		
		public Evtero.Scene.V3.ControlNode ringPopup;
		
		public Evtero.Scene.V3.ContainerNode background;
		
		public Evtero.Scene.V3.BitmapTextNode txtRingTarget;
		
		public Evtero.Scene.V3.BitmapTextNode txtRingPoints;
		
		public Evtero.Scene.V3.ControlNode rings;
		
		public Evtero.Scene.V3.ControlNode crownRings;
		
		public Evtero.Scene.V3.ContainerNode ringVideo;
		
		/// <summary>
		/// Each event method wraps a constant name in a ParamEvent&lt;string&gt;, upcasts it to
		/// Event and hands it to the target node's StateMachine.SendEvent; nothing is returned or
		/// checked.
		/// </summary>
		public virtual void ringPopup_EmptyPopup() {
			unchecked {
				#line 31 "SceneRingPopupView.hx"
				this.ringPopup.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty_popup")) ));
			}
			
		}
		
		
		public virtual void ringPopup_ShowPopup() {
			unchecked {
				#line 33 "SceneRingPopupView.hx"
				this.ringPopup.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("show_popup")) ));
			}
			
		}
		
		
		public virtual void ringPopup_HidePopup() {
			unchecked {
				#line 35 "SceneRingPopupView.hx"
				this.ringPopup.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("hide_popup")) ));
			}
			
		}
		
		
		public virtual void ringPopup_RingCollectedTooltipShow() {
			unchecked {
				#line 37 "SceneRingPopupView.hx"
				this.ringPopup.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("ring_collected_tooltip_show")) ));
			}
			
		}
		
		
		public virtual void ringPopup_ShowPopupLeague() {
			unchecked {
				#line 39 "SceneRingPopupView.hx"
				this.ringPopup.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("show_popup_league")) ));
			}
			
		}
		
		
		/// <summary>
		/// These six go to the rings node: empty, then ring_1 through ring_5, one method per
		/// number.
		/// </summary>
		public virtual void rings_Empty() {
			unchecked {
				#line 44 "SceneRingPopupView.hx"
				this.rings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) ));
			}
			
		}
		
		
		public virtual void rings_Ring1() {
			unchecked {
				#line 45 "SceneRingPopupView.hx"
				this.rings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("ring_1")) ));
			}
			
		}
		
		
		public virtual void rings_Ring2() {
			unchecked {
				#line 46 "SceneRingPopupView.hx"
				this.rings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("ring_2")) ));
			}
			
		}
		
		
		public virtual void rings_Ring3() {
			unchecked {
				#line 47 "SceneRingPopupView.hx"
				this.rings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("ring_3")) ));
			}
			
		}
		
		
		public virtual void rings_Ring4() {
			unchecked {
				#line 48 "SceneRingPopupView.hx"
				this.rings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("ring_4")) ));
			}
			
		}
		
		
		public virtual void rings_Ring5() {
			unchecked {
				#line 49 "SceneRingPopupView.hx"
				this.rings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("ring_5")) ));
			}
			
		}
		
		
		/// <summary>
		/// The crown events go to crownRings, which has three methods: default_crown, add_crown and
		/// finished_crown.
		/// </summary>
		public virtual void crownRings_DefaultCrown() {
			unchecked {
				#line 51 "SceneRingPopupView.hx"
				this.crownRings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("default_crown")) ));
			}
			
		}
		
		
		public virtual void crownRings_AddCrown() {
			unchecked {
				#line 53 "SceneRingPopupView.hx"
				this.crownRings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("add_crown")) ));
			}
			
		}
		
		
		public virtual void crownRings_FinishedCrown() {
			unchecked {
				#line 55 "SceneRingPopupView.hx"
				this.crownRings.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("finished_crown")) ));
			}
			
		}
		
		
	}
}
