/*
 * An enum-like class with a single instance, Closed at index 0, created by a static field
 * initialiser; getTag reads its name from __hx_constructs by index.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// How the profile popup ended: closed.
	/// </summary>
	public class ProfilePopupResult : global::haxe.lang.Enum
	{
		public ProfilePopupResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.profile.ProfilePopupResult.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"Closed"};

		public static readonly global::lorvinor.profile.ProfilePopupResult Closed = new global::lorvinor.profile.ProfilePopupResult(0);
	}
}
