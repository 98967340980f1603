using haxe.lang;

namespace lorvinor.logic.reconnect
{
    /// <summary>
    /// Restarts the app through the platform's restart logic, which relaunches the activity with
    /// the intent it was started with.
    /// </summary>
    public class CsAppRestartLogic : HxObject, IAppRestartLogic, hxautofac.IInjectable
    {
        public CsAppRestartLogic(EmptyObject empty)
        {
        }

        public CsAppRestartLogic()
        {
        }

        public virtual void restartApp()
        {
            new global::Poker.Mobile.Infra.AppRestartLogic.AppRestartLogic().RestartApp();
        }
    }
}
