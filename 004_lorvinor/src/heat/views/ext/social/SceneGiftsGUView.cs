/*
 * Binds the gifts popup scene to a view and drives it through state events. Node lookup is nested:
 * popup from the root, tab inside popup, then the title text, collected text and connect button
 * inside tab. The four popup_ methods send show, static, hide and empty events to the popup's
 * state machine, and btnConnect_Up sends "up" to the connect button.
 */
namespace heat.views.ext.social {
	public class SceneGiftsGUView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode popup;
		public Evtero.Scene.V3.RenderStatesNode tab;
		public Evtero.Scene.V3.BitmapTextNode txtTitle;
		public Evtero.Scene.V3.BitmapTextNode txtCollected;
		public Evtero.Scene.V3.Widgets.ButtonNode btnConnect;
		static SceneGiftsGUView() {
			object pathMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/sceneGiftsGU_@.object"})}, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{pathMeta}, new int[0], new double[0]);
		}
		public SceneGiftsGUView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// Each lookup depends on the one before: popup must be set before tab is searched, and tab
		/// before its three children.
		/// </summary>
		public override void initializeComponents() {
			string popupId = "popup";
			popup = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(popupId);
			string tabId = "tab";
			// Searching inside popup keeps the match to that subtree, so a node with the same id
			// elsewhere in the scene is not picked up.
			tab = ((Evtero.Scene.V3.AbstractNode)popup).FindById<Evtero.Scene.V3.RenderStatesNode>(tabId);
			string txtTitleId = "txtTitle";
			txtTitle = ((Evtero.Scene.V3.AbstractNode)tab).FindById<Evtero.Scene.V3.BitmapTextNode>(txtTitleId);
			string txtCollectedId = "txtCollected";
			txtCollected = ((Evtero.Scene.V3.AbstractNode)tab).FindById<Evtero.Scene.V3.BitmapTextNode>(txtCollectedId);
			string btnConnectId = "btnConnect";
			btnConnect = ((Evtero.Scene.V3.AbstractNode)tab).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnConnectId);
			base.initializeComponents();
		}
		/// <summary>
		/// All four popup methods share the popup node's state machine; the class imposes no order,
		/// so show, static, hide and empty may be sent in any sequence.
		/// </summary>
		public virtual void popup_PopupShow() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_show");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void popup_PopupStatic() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_static");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void popup_PopupHide() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_hide");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void popup_PopupEmpty() {
			Evtero.Scene.V3.ControlNode node = popup;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("popup_empty");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Goes to the connect button's state machine, separate from the popup's.
		/// </summary>
		public virtual void btnConnect_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode button = btnConnect;
			Evtero.Fsm.BaseState stateMachine = ((Evtero.Scene.V3.ControlNode)button).StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(stateEvent);
		}
	}
}
