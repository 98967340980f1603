namespace lorvinor.serverpopup
{
	/// <summary>
	/// The table a popup's player chose to play at (the table a level-up unlocked): its minimum
	/// buy-in, image, big blind and fast-purchase multiplier.
	/// </summary>
	public class SelectedTable : global::haxe.lang.HxObject
	{
		public SelectedTable(global::haxe.lang.EmptyObject empty)
		{
		}

		public SelectedTable(double minBuyIn, string tableImage, double bigBlind, double fastPurchaseMultiplier)
		{
			global::lorvinor.serverpopup.SelectedTable.__hx_ctor_lorvinor_serverpopup_SelectedTable(this, minBuyIn, tableImage, bigBlind, fastPurchaseMultiplier);
		}


		public static void __hx_ctor_lorvinor_serverpopup_SelectedTable(global::lorvinor.serverpopup.SelectedTable __hx_this, double minBuyIn, string tableImage, double bigBlind, double fastPurchaseMultiplier)
		{
			__hx_this.minBuyIn = minBuyIn;
			__hx_this.tableImage = tableImage;
			__hx_this.bigBlind = bigBlind;
			__hx_this.fastPurchaseMultiplier = fastPurchaseMultiplier;
		}

		public double minBuyIn;

		public string tableImage;

		public double bigBlind;

		public double fastPurchaseMultiplier;
	}
}
