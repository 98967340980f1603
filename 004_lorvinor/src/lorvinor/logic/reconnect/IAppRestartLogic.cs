/*
 * Declares a single parameterless action that restarts the app.
 */
namespace lorvinor.logic.reconnect
{
    public interface IAppRestartLogic : haxe.lang.IHxObject
    {
        
        void restartApp();
        
    }
}
