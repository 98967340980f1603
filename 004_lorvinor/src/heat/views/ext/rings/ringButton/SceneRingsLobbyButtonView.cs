/*
 * Wraps the lobby ring button's scene subtree. initializeComponents finds ringBtn under the root
 * scene object, ringFtueIndicator under ringBtn and ringFtueTxt under the indicator, and the other
 * methods send fixed event names to the state machines of the button and the indicator. Because of
 * the chain, each lookup needs the one before it, and the event methods read fields set only
 * there, so initializeComponents must run first. ringFtueTxt is exposed as a field only; no method
 * here sends it events.
 */
namespace heat.views.ext.rings.ringButton {
	public class SceneRingsLobbyButtonView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		static SceneRingsLobbyButtonView() {
			// Builds __meta__ once: a dynamic object with one field, holding another whose one
			// field is a one-element array with this view's asset path.
			object __temp___meta__5 = ((object) (new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/RingButton/sceneRingsLobbyButton.object"})}, new int[0], new double[0])) );
			global::heat.views.ext.rings.ringButton.SceneRingsLobbyButtonView.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__5}, new int[0], new double[0])) );
		}
		#pragma warning disable 109
		public static new object __meta__;
		#pragma warning restore 109
		
		
		
		public SceneRingsLobbyButtonView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		
		public override void initializeComponents() {
			unchecked {
				#line 13 "SceneRingsLobbyButtonView.hx"
				// Typed as ButtonNode from the Widgets namespace, unlike the ControlNode and text
				// node found below it.
				this.ringBtn = this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("ringBtn");
			}
			
			unchecked {
				#line 15 "SceneRingsLobbyButtonView.hx"
				this.ringFtueIndicator = this.ringBtn.FindById<Evtero.Scene.V3.ControlNode>("ringFtueIndicator");
			}
			
			unchecked {
				#line 17 "SceneRingsLobbyButtonView.hx"
				this.ringFtueTxt = this.ringFtueIndicator.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("ringFtueTxt");
			}
			
			unchecked {
				#line 19 "SceneRingsLobbyButtonView.hx"
				// Runs only after all three fields are assigned.
				base.initializeComponents();
			}
			
		}
		
		
		public Evtero.Scene.V3.Widgets.ButtonNode ringBtn;
		
		public Evtero.Scene.V3.ControlNode ringFtueIndicator;
		
		public Evtero.Scene.V3.MultilineBitmapTextNode ringFtueTxt;
		
		/// <summary>
		/// The button gets two events, up and dis, each sent as a ParamEvent&lt;string&gt; through
		/// its StateMachine.
		/// </summary>
		public virtual void ringBtn_Up() {
			unchecked {
				#line 24 "SceneRingsLobbyButtonView.hx"
				this.ringBtn.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("up")) ));
			}
			
		}
		
		
		public virtual void ringBtn_Dis() {
			unchecked {
				#line 26 "SceneRingsLobbyButtonView.hx"
				this.ringBtn.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("dis")) ));
			}
			
		}
		
		
		/// <summary>
		/// The indicator gets four events: empty, show_indicator, cycle_indicator and
		/// hide_indicator, each sent the same way.
		/// </summary>
		public virtual void ringFtueIndicator_Empty() {
			unchecked {
				#line 28 "SceneRingsLobbyButtonView.hx"
				this.ringFtueIndicator.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) ));
			}
			
		}
		
		
		public virtual void ringFtueIndicator_ShowIndicator() {
			unchecked {
				#line 30 "SceneRingsLobbyButtonView.hx"
				this.ringFtueIndicator.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("show_indicator")) ));
			}
			
		}
		
		
		public virtual void ringFtueIndicator_CycleIndicator() {
			unchecked {
				#line 32 "SceneRingsLobbyButtonView.hx"
				this.ringFtueIndicator.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("cycle_indicator")) ));
			}
			
		}
		
		
		public virtual void ringFtueIndicator_HideIndicator() {
			unchecked {
				#line 34 "SceneRingsLobbyButtonView.hx"
				this.ringFtueIndicator.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("hide_indicator")) ));
			}
			
		}
		
		
	}
}
