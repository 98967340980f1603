namespace lorvinor.purchase.ui.paymentpage.fastpurchase
{
	/// <summary>
	/// The chips a fast purchase aims at: the table's minimum buy-in, or, for the players in the
	/// big-blind fast purchase test, the table's big blind times its fast purchase multiplier when
	/// that is more.
	/// </summary>
	public class FastPurchaseTargetAmountCalculationStrategy : global::haxe.lang.HxObject, global::lorvinor.purchase.ui.paymentpage.fastpurchase.IFastPurchaseTargetAmountCalculationStrategy, global::hxautofac.IInjectable
	{
		public FastPurchaseTargetAmountCalculationStrategy(global::haxe.lang.EmptyObject empty)
		{
		}


		public FastPurchaseTargetAmountCalculationStrategy(global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseTargetAmountCalculationStrategy.__hx_ctor_pf_purchase_ui_paymentpage_fastpurchase_FastPurchaseTargetAmountCalculationStrategy(this, abTestProvider);
		}


		public static void __hx_ctor_pf_purchase_ui_paymentpage_fastpurchase_FastPurchaseTargetAmountCalculationStrategy(global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseTargetAmountCalculationStrategy __hx_this, global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			__hx_this._abTestProvider = abTestProvider;
		}


		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;

		public virtual double calculateTargetAmount(global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin origin, double minimumBuyIn, double bigBlind, double fastPurchaseMultiplier)
		{
			if (this._abTestProvider.isBigBlindBasedFastPurchaseEnabled())
			{
				return global::System.Math.Max(minimumBuyIn, ( bigBlind * fastPurchaseMultiplier ));
			}

			return minimumBuyIn;
		}

	}
}
