/*
 * Injectable view for the sceneTestAssetsReady asset that binds a single control, testAssetsReady,
 * found by id from the root scene object before the base initialization runs.
 */
namespace heat.views.ext.promotionButton
{
	#region Using Directives

	using System;
	using haxe.lang;
	using Evtero.Scene.V3;
	using Evtero.Fsm;
	using Evtero.Events;
	using hxautofac;
	using sydenor.common.ui;
	using Evtero.Components;
	using Evtero.Scene;
	using Evtero;
	using Evtero.Content;

	#endregion

	public class SceneTestAssetsReadyView : UIControl, IInjectable
	{
		public SceneTestAssetsReadyView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base(rootSceneObject, contentManager)
		{
		}

		new public static object __meta__;
		static SceneTestAssetsReadyView()
		{
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PromotionButton/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		/// <summary>
		/// Null until initializeComponents assigns it, so any code using it must run after that
		/// call.
		/// </summary>
		public ControlNode testAssetsReady;
		public override void initializeComponents()
		{
			// The id string must equal the node id in the scene; the field name only mirrors it.
			var childId = "testAssetsReady";
			this.testAssetsReady = this._sceneObject.FindById<ControlNode>(childId);
			base.initializeComponents();
		}
		


	}
}
