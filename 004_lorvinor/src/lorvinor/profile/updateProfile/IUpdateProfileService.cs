/*
 * Declares a cancellable async profile update that maps input data to an update result.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor.profile.updateProfile
{
    public interface IUpdateProfileService : haxe.lang.IHxObject
    {
        Task<UpdateProfileResult> updateUserProfile(UpdateProfileData data, CancellationToken cancelcationToken);
    }
}
