/*
 * Links a background scene control to the asset path Ext/Backgrounds_5x3/sceneRoom1.object through
 * static metadata, which the static constructor builds once before the type is first used. The
 * constructor and initializeComponents only pass through to the UIControl base, so this view binds
 * no child nodes of its own.
 */
using System;
using haxe.lang;

namespace heat.views.ext.backgrounds_5x3
{
	public class SceneRoom1View : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneRoom1View()
		{
			global::Array<object> __temp_arr26 = new global::Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoom1.object"});
			object __temp_stmt27 = null;
			{
				// The one-element path array becomes the single field of an inner DynamicObject,
				// and that object becomes the single field of the outer one stored in __meta__.
				object __temp_odecl28 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr26}, new int[]{}, new double[]{});
				__temp_stmt27 = __temp_odecl28;
			}
			object __temp_meta24 = __temp_stmt27;
			object __temp_stmt29 = null;
			{
				object __temp_odecl30 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta24}, new int[]{}, new double[]{});
				__temp_stmt29 = __temp_odecl30;
			}
			global::heat.views.ext.backgrounds_5x3.SceneRoom1View.__meta__ = __temp_stmt29;
		}


		public static object __meta__;


		public SceneRoom1View(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			base.initializeComponents();
		}

	}
}
