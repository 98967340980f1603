/*
 * Binds the top panel size scene to a UIControl and stores its asset path in __meta__. It exposes
 * no child nodes or state methods, so initializeComponents only defers to the base class.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.lobby.selectTable.topPanel
{
	public class SceneTopPanelSizeView : UIControl, IInjectable
	{
		public static object __meta__;
		static SceneTopPanelSizeView()
		{
			object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/TopPanel/sceneTopPanelSize@.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.topPanel.SceneTopPanelSizeView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}
		
		
		public SceneTopPanelSizeView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		/// <summary>
		/// No fields are resolved here; the override adds nothing beyond the base call.
		/// </summary>
		public override void  initializeComponents()
		{
			base.initializeComponents();
		}
	}
}
