namespace lorvinor.profile
{
	/// <summary>
	/// What a profile panel shows of a player: avatar, name, chips, level, country, statistics,
	/// league, rings, medals and trophies; editable for the player's own profile, else the
	/// friendship with the viewer.
	/// </summary>
	public class PlayerProfileModel : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Longer names are shown cut to this many characters and "...".
		/// </summary>
		public static int MAX_DISPLAY_NAME_LENGTH = 16;

		public PlayerProfileModel(global::haxe.lang.EmptyObject empty)
		{
		}

		public PlayerProfileModel(global::lorvinor.models.UserId id)
		{
			global::lorvinor.profile.PlayerProfileModel.__hx_ctor_lorvinor_profile_PlayerProfileModel(this, id);
		}


		public static void __hx_ctor_lorvinor_profile_PlayerProfileModel(global::lorvinor.profile.PlayerProfileModel __hx_this, global::lorvinor.models.UserId id)
		{
			__hx_this.id = id;
			__hx_this.achievedRingIds = new global::Array<int>();
			__hx_this.friendshipType = global::lorvinor.socialcenter.FriendshipType.NONE;
		}

		public global::lorvinor.models.UserId id;

		public string currentAvatar;

		public string name;

		public double totalChips;

		public int level;

		public string countryName;

		public string countryFlagImageUrl;

		public global::lorvinor.data.dto.PlayerStatisticsDTO playerStatistics;

		public int leagueId;

		public global::Array<int> achievedRingIds;

		public global::lorvinor.authentication.communicators.data.Medals medals;

		public int trophies;

		public bool editable;

		public global::lorvinor.socialcenter.FriendshipType friendshipType;

		/// <summary>
		/// The player's social network id; empty for a player without a connected account.
		/// </summary>
		public string socialNetworkId;

		public virtual string get_ellipsizedName()
		{
			if (this.name == null || this.name.Length <= global::lorvinor.profile.PlayerProfileModel.MAX_DISPLAY_NAME_LENGTH)
			{
				return this.name;
			}
			return global::haxe.lang.Runtime.concat(global::haxe.lang.StringExt.substr(this.name, 0, new global::haxe.lang.Null<int>(global::lorvinor.profile.PlayerProfileModel.MAX_DISPLAY_NAME_LENGTH, true)), "...");
		}

		public virtual bool get_isFacebookConnected()
		{
			return this.socialNetworkId != null && this.socialNetworkId != "";
		}
	}
}
