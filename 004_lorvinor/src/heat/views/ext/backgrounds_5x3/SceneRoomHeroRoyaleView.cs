/*
 * Marks a background control with the sceneRoomHeroRoyale asset path, kept in static metadata that
 * the static constructor fills in before any instance or static member is used. Apart from that
 * metadata, all construction and component setup is left to the UIControl base, and no scene nodes
 * are fetched.
 */
using System;
using haxe.lang;

namespace heat.views.ext.backgrounds_5x3
{
	public class SceneRoomHeroRoyaleView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneRoomHeroRoyaleView()
		{
			global::Array<object> __temp_arr16 = new global::Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoomHeroRoyale.object"});
			object __temp_stmt17 = null;
			{
				object __temp_odecl18 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr16}, new int[]{}, new double[]{});
				__temp_stmt17 = __temp_odecl18;
			}
			object __temp_meta14 = __temp_stmt17;
			object __temp_stmt19 = null;
			{
				object __temp_odecl20 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta14}, new int[]{}, new double[]{});
				__temp_stmt19 = __temp_odecl20;
			}
			// __meta__ is written only here, so every instance sees the same nested object holding
			// that single path.
			global::heat.views.ext.backgrounds_5x3.SceneRoomHeroRoyaleView.__meta__ = __temp_stmt19;
		}


		public static object __meta__;


		public SceneRoomHeroRoyaleView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			base.initializeComponents();
		}

	}
}
