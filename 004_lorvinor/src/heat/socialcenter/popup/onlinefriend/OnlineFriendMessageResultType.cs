namespace heat.socialcenter.popup.onlinefriend
{
	/// <summary>
	/// How the online friend notice ended: it closed, or the player chose to join the friend's
	/// table (the friend's data).
	/// </summary>
	public class OnlineFriendMessageResultType : global::haxe.lang.ParamEnum
	{
		public OnlineFriendMessageResultType(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType Closed = new global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType(0, null);

		public static global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType JoinTable(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO friend)
		{
			return new global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType(1, new object[]{friend});
		}

		public static readonly string[] __hx_constructs = new string[]{"Closed", "JoinTable"};

		public override string getTag()
		{
			return global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType.__hx_constructs[this.index];
		}
	}
}
