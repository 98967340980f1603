/*
 * Declares a single method that turns a double balance into display text.
 */
namespace lorvinor.profile
{
    public interface IProfilePopupAmountFormatter : haxe.lang.IHxObject
    {
        string formatBalance(double balance);
    }
}
