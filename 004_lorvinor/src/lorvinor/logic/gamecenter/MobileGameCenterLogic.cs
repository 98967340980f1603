using haxe.lang;
using Poker.Mobile.Infra.GameCenter;

namespace lorvinor.logic.gamecenter {
    /// <summary>
    /// Signs in to the platform's game services through the injected game center client: connect
    /// tries a silent sign-in, disconnect signs out.
    /// </summary>
    public class MobileGameCenterLogic : HxObject, IGameCenterLogic, hxautofac.IInjectable {

        public MobileGameCenterLogic(EmptyObject empty) {
        }

        public MobileGameCenterLogic(IGameCenter gameCenter) {
            __hx_ctor_pf_logic_gamecenter_MobileGameCenterLogic(this, gameCenter);
        }

        public static void __hx_ctor_pf_logic_gamecenter_MobileGameCenterLogic(MobileGameCenterLogic __hx_this, IGameCenter gameCenter) {
            __hx_this._gameCenter = gameCenter;
        }

        public IGameCenter _gameCenter;

        public virtual void connect() {
            this._gameCenter.SilentConnect();
        }

        public virtual void disconnect() {
            this._gameCenter.Disconnect();
        }
    }
}
