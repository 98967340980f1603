/*
 * Contract for restoring a stored user id and player mode.
 */
namespace lorvinor.logic.guest
{
    public interface IPFUserDataRestoreService : haxe.lang.IHxObject
    {
        
        double TryRestoreUserId();
        
        int TryRestorePlayerMode();
        
    }
}
