/*
 * Reads a field from an object by reflection, returning null when the object is null or lacks the
 * field.
 */
using haxe.lang;

namespace coma.utils{
	public sealed class ReflectUtil : global::haxe.lang.HxObject
	{
		public ReflectUtil(global::haxe.lang.EmptyObject empty)
		{
		}
		public ReflectUtil() : base()
		{
			global::coma.utils.ReflectUtil.__hx_ctor_coma_utils_ReflectUtil(this);
		}
		
		
		public static    void __hx_ctor_coma_utils_ReflectUtil(global::coma.utils.ReflectUtil __hx_this)
		{
		}
		
		
		public static    object tryGetField(object target, string @field)
		{
			// A field that exists but holds null also returns null, so callers cannot tell it from
			// a missing field.
			if (( ( target != null ) && global::Reflect.hasField(target, @field) )) 
			{
				return global::Reflect.field(target, @field);
			}
			
			return null;
		}
		
		
	}
}
