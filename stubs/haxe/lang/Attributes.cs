// Stand-in for Haxe's C# runtime (haxe.lang): the marker types and attributes that generated code names.
namespace haxe.lang
{
	/// <summary>
	/// Marks a generic class and its non-generic interface.
	/// </summary>
	public interface IGenericObject
	{
	}

	/// <summary>
	/// Names the generic class behind a non-generic interface.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Interface | System.AttributeTargets.Class)]
	public class GenericInterfaceAttribute : System.Attribute
	{
		public readonly System.Type generic;

		public GenericInterfaceAttribute(System.Type generic)
		{
			this.generic = generic;
		}
	}

	/// <summary>
	/// Lists the static extension classes a class was compiled with.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Interface)]
	public class UsingsAttribute : System.Attribute
	{
		public readonly System.Type[] types;

		public UsingsAttribute(System.Type[] types)
		{
			this.types = types;
		}
	}

	/// <summary>
	/// Call-site information (file, line, class, method) passed to logging calls.
	/// </summary>
	public class PosInfos
	{
	}
}
