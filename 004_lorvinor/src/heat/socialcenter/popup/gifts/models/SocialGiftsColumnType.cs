namespace heat.socialcenter.popup.gifts.models
{
	/// <summary>
	/// The column of the two-column gifts list that a friend sits in; NONE for a friend in neither.
	/// </summary>
	public class SocialGiftsColumnType : global::haxe.lang.Enum
	{
		public SocialGiftsColumnType(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"LEFT", "RIGHT", "NONE"};

		public static readonly global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType LEFT = new global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType(0);

		public static readonly global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType RIGHT = new global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType(1);

		public static readonly global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType NONE = new global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType(2);
	}
}
