// Stand-in for Haxe's standard library (haxe.rtti.Meta): the metadata that generated classes keep in their
// static __meta__ field.
namespace haxe.rtti
{
	public class Meta
	{
		/// <summary>
		/// The class-level metadata ({ Name: [args] }) of a class, or an empty object when it has none.
		/// </summary>
		public static object getType(object t)
		{
			System.Type type = t as System.Type;
			System.Reflection.FieldInfo f = type == null ? null : type.GetField("__meta__", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			object meta = f == null ? null : f.GetValue(null);
			object obj = meta == null ? null : haxe.lang.Runtime.getField(meta, "obj", 5541879, false);
			return obj ?? new haxe.lang.DynamicObject();
		}
	}
}
