/*
 * Builds a SpecialTablePresenter through the captured binding's factory and passes it the
 * binding's image cache before returning it. Every special table row presenter therefore shares
 * the one cache the binding was constructed with.
 */
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomItemsBinding_registers_595__Fun : Function {
		public RoomItemsBinding_registers_595__Fun(global::lorvinor.presenters.RoomItemsBinding _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.presenters.lobby.SpecialTablePresenter presenter = this._gthis._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_SpecialTablePresenter(typeof(global::lorvinor.presenters.lobby.SpecialTablePresenter));
			
			presenter.setPromoImageCache(this._gthis._imageCache);
			
			return presenter;
		}
		
		
		public global::lorvinor.presenters.RoomItemsBinding _gthis;
		
	}
}
