/*
 * Front contract for purchase flows. It preloads items, shows a payment page, runs fast,
 * promotion-item and daily-streak purchases, and restores purchases, each as a task.
 */
using hxasync;
using hxasync.cancellation;

using lorvinor.purchase.framework.common.services.data;
using lorvinor.purchase.ui.common.controllers.data;

using sydenor.common.controllers.infra;

namespace lorvinor.purchase
{
    public interface IPurchaseFacade : haxe.lang.IHxObject
    {
        /// <summary>
        /// This is the only member that takes a cancellation token; every other member takes an
        /// owning controller instead.
        /// </summary>
        Task<Unit> preloadPromotionItems(Array<object> popups, CancellationToken cancellationToken);
        
        Task<Unit> preloadFastPurchaseItems(ControllerBase owner);

        Task<PurchaseResult> showPaymentPage(ControllerBase owner, PurchaseScreen screen);
        
        /// <summary>
        /// A fast purchase takes a minimum and a target amount along with a purchase screen.
        /// </summary>
        Task<PurchaseResult> makeFastPurchase(ControllerBase owner, double minimumAmount, double targetAmount, PurchaseScreen screen);
        
        Task<PurchaseResult> makePromotionItemPurchase(ControllerBase owner, ProductId id);
        
        Task<PurchaseResult> makeDailyStreakPurchase(ControllerBase owner, string productId);

        Task<Unit> restorePurchases(ControllerBase owner);
    }
}
