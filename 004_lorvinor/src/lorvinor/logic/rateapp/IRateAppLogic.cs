/*
 * Declares one action that opens the rate-us page.
 */
namespace lorvinor.logic.rateapp
{
    public interface IRateAppLogic : haxe.lang.IHxObject
    {
        
        void openRateUsPage();
        
    }
}
