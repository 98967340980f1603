/*
 * A two-case enum with a parameter. Selected, index 0, is built on each call with the image
 * address as its one param. Closed, index 1, is a single shared instance with no params. getTag
 * returns the case name by index.
 */
namespace heat.profile.avatars
{
	/// <summary>
	/// How the avatar choice ended: Selected with the picture's address, or Closed without one.
	/// </summary>
	public class AvatarsPopupResult : haxe.lang.ParamEnum
	{
		static AvatarsPopupResult()
		{
			global::heat.profile.avatars.AvatarsPopupResult.__hx_constructs = new string[]{"Selected", "Closed"};
			global::heat.profile.avatars.AvatarsPopupResult.Closed = new global::heat.profile.avatars.AvatarsPopupResult(1, default(object[]));
		}

		public AvatarsPopupResult(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly string[] __hx_constructs;

		public static global::heat.profile.avatars.AvatarsPopupResult Selected(string imageUrl)
		{
			// Each call builds a new instance, so two Selected results are separate objects even
			// for the same address.
			return new global::heat.profile.avatars.AvatarsPopupResult(0, new object[]{imageUrl});
		}

		public static readonly global::heat.profile.avatars.AvatarsPopupResult Closed;

		public override string getTag()
		{
			return global::heat.profile.avatars.AvatarsPopupResult.__hx_constructs[this.index];
		}
	}
}
