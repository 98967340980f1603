/*
 * Supplies the current timestamp as a double.
 */
namespace lorvinor.utils.time
{
    public interface ICurrentTimeProvider : haxe.lang.IHxObject
    {
        double getCurrentTimeStamp();
    }
}
