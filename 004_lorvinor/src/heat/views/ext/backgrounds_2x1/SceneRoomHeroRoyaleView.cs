/*
 * Injectable UI control for the sceneRoomHeroRoyale background. It adds no child bindings, so
 * construction and initialization defer entirely to UIControl.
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

	public class SceneRoomHeroRoyaleView : UIControl, IInjectable
	{
		public SceneRoomHeroRoyaleView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base(rootSceneObject, contentManager)
		{
		}

		/// <summary>
		/// Hides the inherited static field, so this type carries its own metadata naming the
		/// sceneRoomHeroRoyale asset, set by the static constructor.
		/// </summary>
		new public static object __meta__;
		static SceneRoomHeroRoyaleView()
		{
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_2x1/sceneRoomHeroRoyale.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		public override void initializeComponents()
		{
			base.initializeComponents();
		}
	}
}
