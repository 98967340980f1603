/*
 * Defines a background view whose only data of its own is static metadata naming the
 * sceneRoomReverse asset file, built once in the static constructor. Its instance constructor and
 * initializeComponents forward straight to UIControl, so any scene binding comes from the base
 * alone.
 */
using System;
using haxe.lang;

namespace heat.views.ext.backgrounds_5x3
{
	public class SceneRoomReverseView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneRoomReverseView()
		{
			global::Array<object> __temp_arr31 = new global::Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoomReverse.object"});
			object __temp_stmt32 = null;
			{
				// A single-element array holding the path is stored as the only field of this
				// inner DynamicObject, which the next block nests inside the object assigned to
				// __meta__.
				object __temp_odecl33 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr31}, new int[]{}, new double[]{});
				__temp_stmt32 = __temp_odecl33;
			}
			object __temp_meta29 = __temp_stmt32;
			object __temp_stmt34 = null;
			{
				object __temp_odecl35 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta29}, new int[]{}, new double[]{});
				__temp_stmt34 = __temp_odecl35;
			}
			global::heat.views.ext.backgrounds_5x3.SceneRoomReverseView.__meta__ = __temp_stmt34;
		}


		public static object __meta__;


		public SceneRoomReverseView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			base.initializeComponents();
		}

	}
}
