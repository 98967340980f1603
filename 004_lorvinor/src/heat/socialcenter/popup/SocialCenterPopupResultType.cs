namespace heat.socialcenter.popup
{
	/// <summary>
	/// How the social center popup ended: closed, or the player chose to join the game an online
	/// friend plays in.
	/// </summary>
	public class SocialCenterPopupResultType : haxe.lang.ParamEnum
	{
		static SocialCenterPopupResultType()
		{
			global::heat.socialcenter.popup.SocialCenterPopupResultType.__hx_constructs = new string[]{"Closed", "JoinTable"};
			global::heat.socialcenter.popup.SocialCenterPopupResultType.Closed = new global::heat.socialcenter.popup.SocialCenterPopupResultType(0, default(object[]));
		}

		public SocialCenterPopupResultType(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly string[] __hx_constructs;

		public static readonly global::heat.socialcenter.popup.SocialCenterPopupResultType Closed;

		public static global::heat.socialcenter.popup.SocialCenterPopupResultType JoinTable(double gameId)
		{
			return new global::heat.socialcenter.popup.SocialCenterPopupResultType(1, new object[]{gameId});
		}

		public override string getTag()
		{
			return global::heat.socialcenter.popup.SocialCenterPopupResultType.__hx_constructs[this.index];
		}
	}
}
