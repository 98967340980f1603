/*
 * Binds a control node with id "giftWaiting" from the root, then a button "bntGift" and a bitmap
 * text node "txtTooltip", both searched inside giftWaiting rather than the whole scene. Three
 * methods send "empty", "show_panel" and "hide_panel" to the state machine of giftWaiting. A
 * fourth method sends "up" to the button's own state machine. All four need initializeComponents
 * to have run first, since the fields are null until then.
 */
namespace heat.views.lobby.notifications
{
	public class SceneGiftWaitingTooltipView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneGiftWaitingTooltipView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Notifications/sceneGiftWaitingTooltip.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.notifications.SceneGiftWaitingTooltipView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SceneGiftWaitingTooltipView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.ControlNode giftWaiting;
		
		public Evtero.Scene.V3.Widgets.ButtonNode bntGift;
		
		public Evtero.Scene.V3.BitmapTextNode txtTooltip;
		
		public override void  initializeComponents()
		{
			// giftWaiting has to be assigned before the next two lookups, which both search
			// beneath it. Because both are searched under the same node, their order relative to
			// each other does not affect either result.
			string nodeName = "giftWaiting";
			this.giftWaiting = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName)) );
			string nodeName1 = "bntGift";
			this.bntGift = ((Evtero.Scene.V3.Widgets.ButtonNode) (this.giftWaiting.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(nodeName1)) );
			string nodeName2 = "txtTooltip";
			this.txtTooltip = ((Evtero.Scene.V3.BitmapTextNode) (this.giftWaiting.FindById<Evtero.Scene.V3.BitmapTextNode>(nodeName2)) );
			base.initializeComponents();
		}
		
		
		public virtual void  giftWaiting_Empty()
		{
			((Evtero.Scene.V3.ControlNode) (this.giftWaiting) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual void  giftWaiting_ShowPanel()
		{
			((Evtero.Scene.V3.ControlNode) (this.giftWaiting) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_panel"));
		}
		
		
		public virtual void  giftWaiting_HidePanel()
		{
			((Evtero.Scene.V3.ControlNode) (this.giftWaiting) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_panel"));
		}
		
		
		/// <summary>
		/// Targets the button, not giftWaiting, so this event is separate from the panel events
		/// above.
		/// </summary>
		public virtual void  bntGift_Up()
		{
			((Evtero.Scene.V3.ControlNode) (this.bntGift) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
	}
}
