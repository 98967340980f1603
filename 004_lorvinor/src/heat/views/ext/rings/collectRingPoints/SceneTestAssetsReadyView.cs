/*
 * Resolves the testAssetsReady control node from the collectRingPoints copy of the
 * sceneTestAssetsReady resource and exposes it as a public field; the view adds nothing beyond
 * that lookup.
 */
using System;

using sydenor.common.ui;

namespace heat.views.ext.rings.collectRingPoints
{
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static new object __meta__;
		static SceneTestAssetsReadyView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/CollectRingPoints/sceneTestAssetsReady.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			// Assigned before the base call, so the field is already set when
			// base.initializeComponents runs.
			testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"testAssetsReady");
			base.initializeComponents();
		}
		public Evtero.Scene.V3.ControlNode testAssetsReady;
	} // end SceneTestAssetsReadyView
}
