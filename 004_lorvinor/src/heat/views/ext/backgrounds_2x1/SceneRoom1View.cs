/*
 * Injectable UI control for the sceneRoom1 background. It adds no child bindings and passes its
 * root node and content manager straight to UIControl.
 */
namespace heat.views.ext.backgrounds_2x1
{
	#region Using Directives

	using System;
	using haxe.lang;
	using Evtero.Scene.V3;
	using hxautofac;
	using sydenor.common.ui;
	using Evtero.Content;

	#endregion

	public class SceneRoom1View : UIControl, IInjectable
	{
		public SceneRoom1View( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base(rootSceneObject, contentManager)
		{
		}

		new public static object __meta__;
		static SceneRoom1View()
		{
			// The nested metadata wraps a one-element array with this view's asset path, the only
			// value that differs between these background views.
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_2x1/sceneRoom1.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		public override void initializeComponents()
		{
			base.initializeComponents();
		}
	}
}
