/*
 * Binds the popup transition scene. The static constructor stores its scene asset path in
 * __meta__, and initializeComponents resolves transition under the root scene object and then
 * light beneath it. Five methods drive the state machines: three send events to transition and two
 * to light, each event built from a different string. All five dereference fields, so they need
 * initializeComponents to have run.
 */
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.lobby.popups.transition {
	public class ScenePopupTransitionView: UIControl, IInjectable {
		public static object __meta__;
		static ScenePopupTransitionView() {
			var tmp1 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Transition/scenePopupTransition@.object"})}, new int[]{}, new double[]{});
			
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
		}
		
		public ScenePopupTransitionView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) :base(rootSceneObject, contentManager) {
			
		}
		
		/// <summary>
		/// This is the parent node for light, so it must be assigned before light is looked up.
		/// </summary>
		public ControlNode transition;
		
		public virtual void transition_Empty() {
			this.transition.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) ));
		}
		
		
		public virtual void transition_Close() {
			this.transition.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("close")) ));
		}
		
		
		public virtual void transition_Open() {
			this.transition.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("open")) ));
		}
		
		
		/// <summary>
		/// light_Glare and light_HideGlare send events built from different strings to light's
		/// state machine. Both fail with NullReferenceException if light has not been resolved yet.
		/// </summary>
		public virtual void light_Glare() {
			((global::Evtero.Scene.V3.ControlNode) (this.light) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("glare")) ));
		}
		
		
		public virtual void light_HideGlare() {
			((global::Evtero.Scene.V3.ControlNode) (this.light) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide_glare")) ));
		}
		
		
		/// <summary>
		/// Declared after its handlers, but resolved second in initializeComponents, beneath
		/// transition.
		/// </summary>
		public ControlNode light;
		
		override public void  initializeComponents() {
			{
				string value = "transition";
				this.transition = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(value);
			}
			
			
			{
				global::System.Object tmp = default(global::System.Object);
				
				string id = "light";
				
				// Searches beneath transition, so this block has to follow the one that assigns
				// it.
				tmp = ( (global::System.Object) (( ((global::Evtero.Scene.V3.AbstractNode) (this.transition) ).FindById<global::Evtero.Scene.V3.ControlNode>(id)) ) );
				
				this.light = ( (global::Evtero.Scene.V3.ControlNode) (tmp) );
			}
			
			
			// Base initialization runs after both nodes are resolved.
			base.initializeComponents();
		}
		
		
	}
}
