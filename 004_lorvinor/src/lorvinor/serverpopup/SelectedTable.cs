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
			this.minBuyIn = minBuyIn;
			this.tableImage = tableImage;
			this.bigBlind = bigBlind;
			this.fastPurchaseMultiplier = fastPurchaseMultiplier;
		}

		public double minBuyIn;

		public string tableImage;

		public double bigBlind;

		public double fastPurchaseMultiplier;
	}
}
