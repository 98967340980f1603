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
            global::lorvinor.logic.reconnect.CsAppRestartLogic.__hx_ctor_lorvinor_logic_reconnect_CsAppRestartLogic(this);
        }


        public static void __hx_ctor_lorvinor_logic_reconnect_CsAppRestartLogic(global::lorvinor.logic.reconnect.CsAppRestartLogic __hx_this)
        {
        }

        public virtual void restartApp()
        {
            new global::Poker.Mobile.Infra.AppRestartLogic.AppRestartLogic().RestartApp();
        }
    }
}
