/*
 * Declares one method that dispatches a status update object.
 */
namespace lorvinor.onereward.services
{
    public interface IOneRewardUpdateDispatcher : haxe.lang.IHxObject
    {
        void dispatchUpdate(OneRewardStatusUpdate update);
    }
}
