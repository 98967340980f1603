/*
 * Binds the node with id "spinner" during initializeComponents and exposes two methods that send
 * the string events "show" and "hide" to that node's state machine. The spinner field stays null
 * until initializeComponents assigns it, so both methods depend on that call having run first.
 * __meta__ is built the same way as in the other views, with this view's own path string.
 */
namespace heat.views.common.commonPopups
{
	public class ScenePreloaderView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static ScenePreloaderView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/scenePreloader.object"})}, new int[0], new double[0]);
			global::heat.views.common.commonPopups.ScenePreloaderView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public ScenePreloaderView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.ControlNode spinner;
		
		public override void  initializeComponents()
		{
			string nodeName = "spinner";
			this.spinner = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName)) );
			base.initializeComponents();
		}
		
		
		public virtual void  spinner_Show()
		{
			((Evtero.Scene.V3.ControlNode) (this.spinner) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
		}
		
		
		public virtual void  spinner_Hide()
		{
			((Evtero.Scene.V3.ControlNode) (this.spinner) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
		}
	}
}
