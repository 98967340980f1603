/*
 * Supplies a scene resource path read from the type's SceneResourceAttribute metadata: the first
 * parameter is the path with everything through the first '/' dropped, and the second is parsed as
 * an integer into ctor.
 */
using System;
using haxe.lang;
using Type = System.Type;

namespace sydenor.common.ui
{
	public class SceneResourceAttribute : global::sydenor.common.ui.ScenePathProviderAttribute
	{
		
		static SceneResourceAttribute()
		{
			global::sydenor.common.ui.SceneResourceAttribute.ATTRIBUTE_NAME = "SceneResourceAttribute";
			// These markers match the ones SceneFactory replaces: '@' for the aspect ratio and '#'
			// for the platform.
			global::sydenor.common.ui.SceneResourceAttribute.ASPECT_PATTERN = "@";
			global::sydenor.common.ui.SceneResourceAttribute.PLATFORM_PATTERN = "#";
		}
		
		
		/// <summary>
		/// A second parameter that does not parse as an integer leaves ctor at 0. For example,
		/// metadata ('ui/popups/Win#@', '2') gives the path 'popups/Win#@' and ctor 2.
		/// </summary>
		public SceneResourceAttribute(global::System.Type cls)
		{
			unchecked
			{
				object meta = haxe.rtti.Meta.getType(cls);
				global::Array<object> attrParams = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(meta, "SceneResourceAttribute", 68505250, false)) ))) );
				this._sceneObjectResourcePath = global::haxe.lang.Runtime.toString(attrParams[0]);
				int idx = ((object.ReferenceEquals(this._sceneObjectResourcePath, default(object))) ? -1 : ((int) (haxe.lang.StringExt.indexOf(this._sceneObjectResourcePath, "/", default(global::haxe.lang.Null<int>))) ));
				if ((idx != -1))
				{
					this._sceneObjectResourcePath = haxe.lang.StringExt.substring(this._sceneObjectResourcePath, ((int) (((int) (idx + 1) )) ), default(global::haxe.lang.Null<int>));
				}
				
				global::haxe.lang.Null<int> d = global::Std.parseInt(global::Std.@string(global::haxe.lang.Runtime.toString(attrParams[1])));
				     this.ctor = ((d.hasValue) ? (d.@value) : 0);
			}
		}
		
		
		public int ctor;
		
		public string _sceneObjectResourcePath;
		
		/// <summary>
		/// The tag is ignored, and every call returns the path fixed at construction.
		/// </summary>
		public virtual string getPath(object tag)
		{
			return this._sceneObjectResourcePath;
		}
		
		
		public static string ATTRIBUTE_NAME;
		
		public static string ASPECT_PATTERN;
		
		public static string PLATFORM_PATTERN;
		
	}
}
