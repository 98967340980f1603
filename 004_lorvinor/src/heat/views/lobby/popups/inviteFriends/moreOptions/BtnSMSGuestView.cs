/*
 * Wraps a one-button scene. The static constructor stores the scene asset path in __meta__,
 * initializeComponents finds btnAction directly under the root scene object, and btnAction_Up
 * relays an event to that button's state machine.
 */
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.inviteFriends.moreOptions {
	public class BtnSMSGuestView: UIControl, IInjectable {
		public static object __meta__;
		static BtnSMSGuestView() {
			var tmp1 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InviteFriends/MoreOptions/btnSMSGuest.object"})}, new int[]{}, new double[]{});
			
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
		}
		
		public BtnSMSGuestView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) :base(rootSceneObject, contentManager) {
			
		}
		
		public ButtonNode btnAction;
		
		/// <summary>
		/// Call this only after initializeComponents; until then btnAction is null and the call
		/// throws NullReferenceException.
		/// </summary>
		public virtual void btnAction_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnAction) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		override public void  initializeComponents() {
			{
				string value = "btnAction";
				// A direct lookup on the root scene object, so no other node has to be resolved
				// first.
				this.btnAction = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(value);
			}
			
			
			base.initializeComponents();
		}
		
		
	}
}
