/*
 * A closure that close() queues on the next frame; calling it through either entry point closes
 * the owning popup with MegaBonusPopupResult.Finished.
 */
using haxe.lang;
using heat.megabonus.data;

namespace heat.megabonus
{
    public class BaseMegaBonusPopupPresenter_close_218__Fun : haxe.lang.Function
    {
        public BaseMegaBonusPopupPresenter_close_218__Fun(global::heat.megabonus.BaseMegaBonusPopupPresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        public override object __hx_invoke0_o() 
        {
            Delegate();
            return null;
        }

        public void Delegate()
        {
            // _gthis must still have its popup when the queued action runs.
            _gthis.popup.doClose(MegaBonusPopupResult.Finished);
        }
        
        public global::heat.megabonus.BaseMegaBonusPopupPresenter _gthis;
    }
}
