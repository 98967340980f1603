/*
 * Declares a single query that returns a keyboard height as a double.
 */
namespace lorvinor.logic.keyboard
{
    public interface IKeyboardLogic : haxe.lang.IHxObject
    {
        
        double getHeight();
        
    }
}
