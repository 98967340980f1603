/*
 * Binds the in-app offer scene's named nodes to typed fields and drives the state machine of the
 * button row. The static constructor stores the scene asset path in __meta__. initializeComponents
 * looks up each node by id in the root scene object, then runs the base initialization, so the
 * base step runs with every field already set. The multiButtons_ methods send string events to
 * multiButtons' state machine, so they need initializeComponents to have run first, because the
 * field is null before that.
 */
namespace heat.views.lobby.popups.inApp
{
	/// <summary>
	/// View of an in-app offer popup: the offer image under bgDownloaded, up to three action buttons, the close button, the timer texts and the container of a new in-app offer's text lines. Fields are null until initializeComponents runs.
	/// </summary>
	public class SceneInAppView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public SceneInAppView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public static object __meta__;

		static SceneInAppView()
		{
			// The inner metadata object pairs a fixed key with a one-element array holding the
			// scene asset path. The outer object wraps it under another key and becomes the class
			// metadata.
			object viewMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InApp/sceneInApp.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.inApp.SceneInAppView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{viewMeta}, new int[0], new double[0]);
		}

		public global::Evtero.Scene.V3.ContainerNode bgDownloaded;

		public global::Evtero.Scene.V3.ControlNode shadowSide;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;

		public global::Evtero.Scene.V3.ControlNode multiButtons;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btn1;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btn2;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btn3;

		public global::Evtero.Scene.V3.BitmapTextNode txtMiddle;

		public global::Evtero.Scene.V3.BitmapTextNode txtRight;

		public global::Evtero.Scene.V3.BitmapTextNode txtBottom;

		public global::Evtero.Scene.V3.ContainerNode lines;

		public override void initializeComponents()
		{
			// Each node is found by its id in the scene, and the type argument names the kind of
			// node the field expects there.
			this.bgDownloaded = this._sceneObject.FindById<global::Evtero.Scene.V3.ContainerNode>("bgDownloaded");
			this.shadowSide = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("shadowSide");
			this.btnClose = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnClose");
			this.multiButtons = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("multiButtons");
			this.btn1 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btn1");
			this.btn2 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btn2");
			this.btn3 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btn3");
			this.txtMiddle = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtMiddle");
			this.txtRight = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtRight");
			this.txtBottom = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtBottom");
			this.lines = this._sceneObject.FindById<global::Evtero.Scene.V3.ContainerNode>("lines");
			base.initializeComponents();
		}

		/// <summary>
		/// Each of these three methods sends one fixed event ("default", "two" or "three") to
		/// multiButtons' state machine. Which layout an event selects is defined by the scene's
		/// states, not in this class.
		/// </summary>
		public virtual void multiButtons_Default()
		{
			this.multiButtons.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default"));
		}

		public virtual void multiButtons_Two()
		{
			this.multiButtons.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("two"));
		}

		public virtual void multiButtons_Three()
		{
			this.multiButtons.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("three"));
		}
	}
}
