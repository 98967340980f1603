namespace lorvinor.profile
{
	/// <summary>
	/// Which page the profile panel shows: the statistics or the legacy (trophies) page.
	/// </summary>
	public class ProfileState : global::haxe.lang.Enum
	{
		public ProfileState(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.profile.ProfileState.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"Stats", "Legacy"};

		public static readonly global::lorvinor.profile.ProfileState Stats = new global::lorvinor.profile.ProfileState(0);

		public static readonly global::lorvinor.profile.ProfileState Legacy = new global::lorvinor.profile.ProfileState(1);
	}
}
