namespace heat.igpromo.@event
{
	/// <summary>
	/// What a promotion asks the game table to do: open the payment page, or join a table (minimum
	/// buy-in, game mode, big blind, fast-purchase multiplier).
	/// </summary>
	public class InGamePromotionActionEventType : global::haxe.lang.ParamEnum
	{
		public InGamePromotionActionEventType(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly global::heat.igpromo.@event.InGamePromotionActionEventType OpenPaymentPage = new global::heat.igpromo.@event.InGamePromotionActionEventType(0, null);

		public static global::heat.igpromo.@event.InGamePromotionActionEventType JoinTable(double minBuyIn, string gameMode, double bigBlind, double fastPurchaseMultiplier)
		{
			return new global::heat.igpromo.@event.InGamePromotionActionEventType(1, new object[]{minBuyIn, gameMode, bigBlind, fastPurchaseMultiplier});
		}

		public static readonly string[] __hx_constructs = new string[]{"OpenPaymentPage", "JoinTable"};

		public override string getTag()
		{
			return global::heat.igpromo.@event.InGamePromotionActionEventType.__hx_constructs[this.index];
		}
	}
}
