namespace lorvinor.utils
{
	/// <summary>
	/// Reads objects field by field.
	/// </summary>
	public class ReflectionUtils : global::haxe.lang.HxObject
	{
		public ReflectionUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public ReflectionUtils()
		{
			global::lorvinor.utils.ReflectionUtils.__hx_ctor_pf_utils_ReflectionUtils(this);
		}


		public static void __hx_ctor_pf_utils_ReflectionUtils(global::lorvinor.utils.ReflectionUtils __hx_this)
		{
		}


		/// <summary>
		/// Each field of the object under its name, with its value. A null object gives an empty map.
		/// </summary>
		public static global::haxe.ds.StringMap<object> fieldValueMap(object o)
		{
			global::haxe.ds.StringMap<object> map = new global::haxe.ds.StringMap<object>();
			if (( o == null ))
			{
				return map;
			}

			global::Array<object> fields = global::Reflect.fields(o);
			int i = 0;
			while (( i < fields.length ))
			{
				string name = global::haxe.lang.Runtime.toString(fields[i]);
				++ i;
				map.@set(name, global::Reflect.field(o, name));
			}

			return map;
		}

	}
}
