/*
 * Binds one scene node, found by the id "background", to a public field when components are
 * initialized. A static constructor records a single path string in __meta__ as nested dynamic
 * objects. The instance constructor only forwards the root scene object and content manager to the
 * base control.
 */
namespace heat.views.common.commonPopups
{
	using System;
	
	public class SceneGenericBackgroundView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// Assigned once by the static constructor, which the runtime runs before the type is first
		/// used; nothing in this class writes it again.
		/// </summary>
		public static object __meta__;
		
		static SceneGenericBackgroundView()
		{
			// The inner object holds a one-element array containing the path string, and the outer
			// object wraps that object under a single integer key.
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/sceneGenericBackground.object"})}, new int[0], new double[0]);
			global::heat.views.common.commonPopups.SceneGenericBackgroundView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SceneGenericBackgroundView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.ControlNode background;
		
		public override void  initializeComponents()
		{
			string nodeName = "background";
			this.background = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName)) );
			base.initializeComponents();
		}
	}
}
