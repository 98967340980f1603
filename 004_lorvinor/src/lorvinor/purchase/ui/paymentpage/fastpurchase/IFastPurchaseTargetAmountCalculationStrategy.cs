/*
 * Computes a target amount from an origin, a minimum buy-in, a big blind and a multiplier.
 */
namespace lorvinor.purchase.ui.paymentpage.fastpurchase
{
    public interface IFastPurchaseTargetAmountCalculationStrategy : haxe.lang.IHxObject
    {
		double calculateTargetAmount(FastPurchaseOrigin origin, double minimumBuyIn, double bigBlind, double fastPurchaseMultiplier);
    }
}
