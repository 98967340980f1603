/*
 * Formats every amount shown at the game table by passing it to the injected chips formatter with
 * a null second argument. All five methods do the same thing, so the same amount gives the same
 * text in each of them. Changing one method changes only that kind of amount.
 */
namespace lorvinor.formatting.gametable
{
	/// <summary>
	/// The table's amounts (action buttons, raise bar, bets, the common pot and the players'
	/// balances), each written as a chips amount.
	/// </summary>
	public class GameTableFormatter : global::haxe.lang.HxObject, global::lorvinor.formatting.gametable.IGameTableFormatter, global::hxautofac.IInjectable
	{
		public GameTableFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		public GameTableFormatter(global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter)
		{
			global::lorvinor.formatting.gametable.GameTableFormatter.__hx_ctor_lorvinor_formatting_gametable_GameTableFormatter(this, chipsAmountFormatter);
		}


		public static void __hx_ctor_lorvinor_formatting_gametable_GameTableFormatter(global::lorvinor.formatting.gametable.GameTableFormatter __hx_this, global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter)
		{
			__hx_this._chipsAmountFormatter = chipsAmountFormatter;
		}


		public global::lorvinor.formatting.chips.IChipsAmountFormatter _chipsAmountFormatter;

		public virtual string formatActionButtonAmount(double amount)
		{
			// Every method passes null as the second argument; the chips formatter decides what
			// that means.
			return this._chipsAmountFormatter.format(amount, null);
		}


		public virtual string formatRaiseBar(double amount)
		{
			return this._chipsAmountFormatter.format(amount, null);
		}


		public virtual string formatBet(double amount)
		{
			return this._chipsAmountFormatter.format(amount, null);
		}


		public virtual string formatCommonPot(double amount)
		{
			return this._chipsAmountFormatter.format(amount, null);
		}


		public virtual string formatUserBalance(double amount)
		{
			return this._chipsAmountFormatter.format(amount, null);
		}

	}
}
