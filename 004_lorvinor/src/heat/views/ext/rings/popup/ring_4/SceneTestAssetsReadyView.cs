/*
 * Resolves the single testAssetsReady control from the root scene object for the Ring_4 popup and
 * stores it in a public field. It matches the InfoScreen class of the same name, differing only in
 * namespace and in the scene path that the static constructor places in __meta__.
 */
using System;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using sydenor.common.ui;

namespace heat.views.ext.rings.popup.ring_4
{
	public partial class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static SceneTestAssetsReadyView()
		{
			 
			{
						global::Array<object> metaFields = new global::Array<object>(new object[]{"Ext/Rings/Popup/Ring_4/sceneTestAssetsReady.object"});
				object metaArgsData = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{metaFields}, new int[]{}, new double[]{});
				SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{metaArgsData}, new int[]{}, new double[]{});
			}
		}
		public static object __meta__;
		
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		public override void  initializeComponents()
		{
			string sceneObjPath = @"testAssetsReady";
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath);
			{
				// The base call follows the lookup, so testAssetsReady is already assigned when it
				// runs.
				base.initializeComponents();
			}
		}
		public Evtero.Scene.V3.ControlNode testAssetsReady;
	}
}
