using haxe.lang;
using Poker.Mobile.Infra.UriOpener;

namespace lorvinor.logic.rateapp
{
    /// <summary>
    /// Opens the store page where the player rates the app.
    /// </summary>
    public class MobileRateAppLogic : HxObject, IRateAppLogic, hxautofac.IInjectable
    {
        public MobileRateAppLogic(EmptyObject empty)
        {
        }

        public MobileRateAppLogic(IUriOpener uriOpener)
        {
            this._uriOpener = uriOpener;
        }

        public IUriOpener _uriOpener;

        public virtual void openRateUsPage()
        {
            this._uriOpener.OpenRateUs();
        }
    }
}
