/*
 * Binds the splash transition scene. The static constructor stores its scene asset path in
 * __meta__, initializeComponents resolves the single transition node under the root scene object,
 * and three methods send events built from different strings to that node's state machine. Unlike
 * the popup transition view, no light node is looked up here.
 */
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.lobby.popups.transition {
	public class SceneSplashTransitionView: UIControl, IInjectable {
		public static object __meta__;
		static SceneSplashTransitionView() {
			var tmp1 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Transition/sceneSplashTransition@.object"})}, new int[]{}, new double[]{});
			
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
		}
		
		public SceneSplashTransitionView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) :base(rootSceneObject, contentManager) {
			
		}
		
		/// <summary>
		/// Every event method here dereferences this field, so initializeComponents has to run
		/// before any of them.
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
		/// Fills transition before handing over to the base initialization.
		/// </summary>
		override public void  initializeComponents() {
			{
				string value = "transition";
				this.transition = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(value);
			}
			
			
			base.initializeComponents();
		}
		
		
	}
}
