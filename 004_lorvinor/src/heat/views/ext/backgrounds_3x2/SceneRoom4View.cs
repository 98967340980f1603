/*
 * Binds the background scene resource Ext/Backgrounds_3x2/sceneRoom4.object to a UIControl
 * subclass through static metadata, and passes the scene root and content manager to the base
 * unchanged.
 */
using System;
using Evtero.Components;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Graphics;
using Evtero.Scene.V3;
using Evtero.Utils;
using hxautofac;
using haxe.lang;

namespace heat.views.ext.backgrounds_3x2
{
	public class SceneRoom4View : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneRoom4View()
		{
			object resourceMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_3x2/sceneRoom4.object"})}, new int[]{}, new double[]{});
			// The path array is wrapped in a second DynamicObject under another integer key, and
			// that outer object becomes __meta__.
			heat.views.ext.backgrounds_3x2.SceneRoom4View.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		
		
		public SceneRoom4View(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
				base(rootSceneObject, contentManager)
		{
		}
		
		
		/// <summary>
		/// No child nodes are looked up here, so only the base initialization runs.
		/// </summary>
		public override void  initializeComponents()
		{
			base.initializeComponents();
		}
	}
}
