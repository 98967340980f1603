/*
 * Wraps a one-button scene. The static constructor puts the scene asset path into __meta__,
 * initializeComponents resolves btnAction directly under the root scene object, and btnAction_Up
 * forwards an event to that button's state machine.
 */
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.inviteFriends.moreOptions {
	public class BtnWhatsappView: UIControl, IInjectable {
		public static object __meta__;
		static BtnWhatsappView() {
			var tmp1 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InviteFriends/MoreOptions/btnWhatsapp.object"})}, new int[]{}, new double[]{});
			
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
		}
		
		public BtnWhatsappView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) :base(rootSceneObject, contentManager) {
			
		}
		
		public ButtonNode btnAction;
		
		/// <summary>
		/// If initializeComponents has not run yet, btnAction is null and this call throws
		/// NullReferenceException.
		/// </summary>
		public virtual void btnAction_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnAction) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		override public void  initializeComponents() {
			{
				string value = "btnAction";
				// The asset behind this view must contain a node with this id, the same id used by
				// every other button view in this folder.
				this.btnAction = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(value);
			}
			
			
			base.initializeComponents();
		}
		
		
	}
}
