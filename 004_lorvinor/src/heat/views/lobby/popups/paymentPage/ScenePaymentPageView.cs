using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.paymentPage
{
	/// <summary>
	/// Binds the payment page popup: the dimmed background that closes it, and under panel the
	/// player's level, the close button, the items container with its two scroll arrows, the side
	/// shadow and the league benefit texts. The panel's state machine shows and hides it.
	/// </summary>
	public class ScenePaymentPageView : UIControl, IInjectable
	{
		public static object __meta__;

		/// <summary>
		/// The scene is taken in the screen shape nearest the device's (the _@ of the path).
		/// </summary>
		static ScenePaymentPageView()
		{
			object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PaymentPage/scenePaymentPage_@.object"})}, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
		}

		public ButtonNode btnClose;
		public ControlNode panel;
		public BitmapTextNode level;
		public ButtonNode btnCloseX;
		public ContainerNode contItems;
		public ButtonNode arrowLeftarrowbtnArrow;
		public ButtonNode arrowRightarrowbtnArrow;
		public ContainerNode shadowSide;
		public BitmapTextNode benefitsTitle;
		public BitmapTextNode benefits;

		public ScenePaymentPageView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		override public void initializeComponents()
		{
			btnClose = _sceneObject.FindById<ButtonNode>("btnClose");
			panel = _sceneObject.FindById<ControlNode>("panel");
			// Everything else is searched under panel, so panel is found first.
			level = panel.FindById<BitmapTextNode>("level");
			btnCloseX = panel.FindById<ButtonNode>("btnCloseX");
			contItems = panel.FindById<ContainerNode>("contItems");
			arrowLeftarrowbtnArrow = panel.FindById<ControlNode>("arrowLeft").FindById<ControlNode>("arrow").FindById<ButtonNode>("btnArrow");
			arrowRightarrowbtnArrow = panel.FindById<ControlNode>("arrowRight").FindById<ControlNode>("arrow").FindById<ButtonNode>("btnArrow");
			shadowSide = panel.FindById<ContainerNode>("shadowSide");
			benefitsTitle = panel.FindById<BitmapTextNode>("benefitsTitle");
			benefits = panel.FindById<BitmapTextNode>("benefits");
			base.initializeComponents();
		}

		public virtual void panel_ShowPanel()
		{
			panel.StateMachine.SendEvent(new ParamEvent<string>("show_panel"));
		}

		public virtual void panel_HidePanel()
		{
			panel.StateMachine.SendEvent(new ParamEvent<string>("hide_panel"));
		}
	}
}
