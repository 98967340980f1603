namespace heat.igpromo
{
	/// <summary>
	/// The table a promotion's tooltip asks to join: its minimum buy-in, game mode, big blind and
	/// fast-purchase multiplier.
	/// </summary>
	public class InGamePromotionJoinTableEventData : global::haxe.lang.HxObject
	{
		public InGamePromotionJoinTableEventData(global::haxe.lang.EmptyObject empty)
		{
		}

		public InGamePromotionJoinTableEventData()
		{
			global::heat.igpromo.InGamePromotionJoinTableEventData.__hx_ctor_heat_igpromo_InGamePromotionJoinTableEventData(this);
		}


		public static void __hx_ctor_heat_igpromo_InGamePromotionJoinTableEventData(global::heat.igpromo.InGamePromotionJoinTableEventData __hx_this)
		{
		}

		public double minBuyIn;

		public string gameMode;

		public double bigBlind;

		public double fastPurchaseMultiplier;
	}
}
