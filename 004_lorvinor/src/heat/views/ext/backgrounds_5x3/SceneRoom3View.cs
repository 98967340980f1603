/*
 * Holds the metadata for the sceneRoom3 background asset in a static field that the static
 * constructor sets once. Each instance builds only through the UIControl base with the given root
 * node and content manager, and it looks up no children.
 */
using System;
using haxe.lang;

namespace heat.views.ext.backgrounds_5x3
{
	public class SceneRoom3View : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		static SceneRoom3View()
		{
			global::Array<object> __temp_arr36 = new global::Array<object>(new object[]{"Ext/Backgrounds_5x3/sceneRoom3.object"});
			object __temp_stmt37 = null;
			{
				// The path array is wrapped in an inner DynamicObject under one integer field id,
				// and that object is wrapped again under a second id before it is assigned.
				object __temp_odecl38 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_arr36}, new int[]{}, new double[]{});
				__temp_stmt37 = __temp_odecl38;
			}
			object __temp_meta34 = __temp_stmt37;
			object __temp_stmt39 = null;
			{
				object __temp_odecl40 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta34}, new int[]{}, new double[]{});
				__temp_stmt39 = __temp_odecl40;
			}
			global::heat.views.ext.backgrounds_5x3.SceneRoom3View.__meta__ = __temp_stmt39;
		}


		public static object __meta__;


		public SceneRoom3View(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		public override void initializeComponents()
		{
			base.initializeComponents();
		}

	}
}
