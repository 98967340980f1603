/*
 * The factory takes an action with a delay or an interval and returns a timer whose only operation
 * is stop.
 */
namespace lorvinor.utils.timer
{
    public interface ITimer : haxe.lang.IHxObject
    {
        void stop();
    }


    public interface ITimerFactory : haxe.lang.IHxObject
    {
        ITimer delay(haxe.lang.Function action, int millisecons);

        ITimer run(haxe.lang.Function action, int interval);
    }
}
