/*
 * Attaches the sceneRoomRoyal background asset path to this control type through __meta__, which
 * the static constructor sets exactly once. No fields or node lookups are declared, so creating
 * and initializing an instance runs only the UIControl base logic.
 */
using System;
using haxe.lang;

namespace heat.views.ext.backgrounds_5x3
{
	public class SceneRoomRoyalView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneRoomRoyalView()
		{
			global::Array<object> __temp_arr21 = new global::Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoomRoyal.object"});
			object __temp_stmt22 = null;
			{
				// The path array and the inner object it goes into follow the same two-level
				// nesting that the other views in this folder use for their own paths.
				object __temp_odecl23 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr21}, new int[]{}, new double[]{});
				__temp_stmt22 = __temp_odecl23;
			}
			object __temp_meta19 = __temp_stmt22;
			object __temp_stmt24 = null;
			{
				object __temp_odecl25 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta19}, new int[]{}, new double[]{});
				__temp_stmt24 = __temp_odecl25;
			}
			global::heat.views.ext.backgrounds_5x3.SceneRoomRoyalView.__meta__ = __temp_stmt24;
		}


		public static object __meta__;


		public SceneRoomRoyalView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			base.initializeComponents();
		}

	}
}
