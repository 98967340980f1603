namespace lorvinor.profile
{
	/// <summary>
	/// Where a profile popup was opened from at the game table: a player's seat or the target list.
	/// </summary>
	public class ProfilePopupTriggeredContext : global::haxe.lang.Enum
	{
		public ProfilePopupTriggeredContext(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.profile.ProfilePopupTriggeredContext.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"Table", "TableTargetList"};

		public static readonly global::lorvinor.profile.ProfilePopupTriggeredContext Table = new global::lorvinor.profile.ProfilePopupTriggeredContext(0);

		public static readonly global::lorvinor.profile.ProfilePopupTriggeredContext TableTargetList = new global::lorvinor.profile.ProfilePopupTriggeredContext(1);
	}
}
