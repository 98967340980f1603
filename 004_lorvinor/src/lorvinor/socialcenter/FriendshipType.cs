namespace lorvinor.socialcenter
{
	/// <summary>
	/// How a player relates to the user: no relation, a friend made in the game or through the
	/// social network, or a friendship request sent by the user or to the user.
	/// </summary>
	public class FriendshipType : global::haxe.lang.Enum
	{
		public FriendshipType(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.socialcenter.FriendshipType.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"NONE", "IN_GAME", "SOCIAL_NETWORK", "OUTCOMING_INVITE", "INCOMING_INVITE"};

		public static readonly global::lorvinor.socialcenter.FriendshipType NONE = new global::lorvinor.socialcenter.FriendshipType(0);

		public static readonly global::lorvinor.socialcenter.FriendshipType IN_GAME = new global::lorvinor.socialcenter.FriendshipType(1);

		public static readonly global::lorvinor.socialcenter.FriendshipType SOCIAL_NETWORK = new global::lorvinor.socialcenter.FriendshipType(2);

		public static readonly global::lorvinor.socialcenter.FriendshipType OUTCOMING_INVITE = new global::lorvinor.socialcenter.FriendshipType(3);

		public static readonly global::lorvinor.socialcenter.FriendshipType INCOMING_INVITE = new global::lorvinor.socialcenter.FriendshipType(4);
	}
}
