using haxe.lang;
using Poker.Mobile.Infra.PrevVersionSupport;

namespace lorvinor.logic.guest
{
    /// <summary>
    /// Reads the user id and player mode that the previous version of the app left behind, so a
    /// guest keeps the account after the update.
    /// </summary>
    public class MobilePFUserDataRestoreService : HxObject, IPFUserDataRestoreService, hxautofac.IInjectable
    {
        public MobilePFUserDataRestoreService(EmptyObject empty)
        {
        }

        public MobilePFUserDataRestoreService()
        {
            global::lorvinor.logic.guest.MobilePFUserDataRestoreService.__hx_ctor_lorvinor_logic_guest_MobilePFUserDataRestoreService(this);
        }


        public static void __hx_ctor_lorvinor_logic_guest_MobilePFUserDataRestoreService(global::lorvinor.logic.guest.MobilePFUserDataRestoreService __hx_this)
        {
            __hx_this._restoreLogic = new RestoreUserDataLogic();
        }

        public RestoreUserDataLogic _restoreLogic;

        public virtual double TryRestoreUserId()
        {
            return this._restoreLogic.TryRestoreUserId();
        }

        public virtual int TryRestorePlayerMode()
        {
            return this._restoreLogic.TryRestorePlayerMode();
        }
    }
}
