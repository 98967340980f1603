/*
 * Callback for the show step of the delayed tooltip sequence. It holds the presenter and calls
 * showTooltip on it, which opens the tooltip only if btnMegabonus is visible and the tooltip is
 * closed.
 */
using haxe.lang;

namespace heat.megabonus {
    public class MegabonusLobbyIndicatorPresenter_showTooltipWithDelay_158__Fun : global::haxe.lang.Function {
        
        public MegabonusLobbyIndicatorPresenter_showTooltipWithDelay_158__Fun(global::heat.megabonus.MegabonusLobbyIndicatorPresenter _gthis) : base(0, 0) {
            unchecked {
                #line 119 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._gthis = _gthis;
            }
        }
        
        
        /// <summary>
        /// Takes no arguments and returns null after the call.
        /// </summary>
        public override object __hx_invoke0_o() {
            unchecked {
                #line 119 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._gthis.showTooltip();
                #line 119 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                return null;
            }
        }
        
        
        /// <summary>
        /// Presenter captured when the sequence is scheduled.
        /// </summary>
        public global::heat.megabonus.MegabonusLobbyIndicatorPresenter _gthis;
        
    }
}
