/*
 * Binds the background scene resource Ext/Backgrounds_3x2/sceneRoomHeroZero.object to a UIControl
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
	public class SceneRoomHeroZeroView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneRoomHeroZeroView()
		{
			object resourceMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Backgrounds_3x2/sceneRoomHeroZero.object"})}, new int[]{}, new double[]{});
			// The path array is wrapped in a second DynamicObject under another integer key, and
			// that outer object becomes __meta__.
			heat.views.ext.backgrounds_3x2.SceneRoomHeroZeroView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		
		
		public SceneRoomHeroZeroView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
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
