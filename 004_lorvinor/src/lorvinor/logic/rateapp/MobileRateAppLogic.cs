/*
 * Forwards the rate request to the injected IUriOpener. It adds no logic of its own.
 */
using haxe.lang;
using Poker.Mobile.Infra.UriOpener;

namespace lorvinor.logic.rateapp
{
    /// <summary>
    /// Opens the store page where the player rates the app.
    /// </summary>
    public class MobileRateAppLogic : HxObject, IRateAppLogic, hxautofac.IInjectable
    {
        /// <summary>
        /// The field stays null here, so openRateUsPage throws until _uriOpener is set.
        /// </summary>
        public MobileRateAppLogic(EmptyObject empty)
        {
        }

        public MobileRateAppLogic(IUriOpener uriOpener)
        {
            global::lorvinor.logic.rateapp.MobileRateAppLogic.__hx_ctor_lorvinor_logic_rateapp_MobileRateAppLogic(this, uriOpener);
        }


        public static void __hx_ctor_lorvinor_logic_rateapp_MobileRateAppLogic(global::lorvinor.logic.rateapp.MobileRateAppLogic __hx_this, IUriOpener uriOpener)
        {
            __hx_this._uriOpener = uriOpener;
        }

        /// <summary>
        /// Read on every call, so replacing it changes the opener used next time.
        /// </summary>
        public IUriOpener _uriOpener;

        public virtual void openRateUsPage()
        {
            this._uriOpener.OpenRateUs();
        }
    }
}
