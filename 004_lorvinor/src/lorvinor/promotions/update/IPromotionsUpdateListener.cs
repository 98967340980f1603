/*
 * Listener contract that receives the updated promotions as an untyped array.
 */
namespace lorvinor.promotions.update
{
    public interface IPromotionsUpdateListener : haxe.lang.IHxObject
    {
        
        void promotionsWasUpdatedHandler(Array<object> promotions);
        
    }
}
