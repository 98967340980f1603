/*
 * Builds a RegularTablePresenter through the captured binding's presenter factory, then gives it
 * the binding's image cache before returning it. Every regular table row presenter therefore uses
 * the same cache object the binding was given.
 */
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomItemsBinding_registers_590__Fun : Function {
		public RoomItemsBinding_registers_590__Fun(global::lorvinor.presenters.RoomItemsBinding _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.presenters.lobby.RegularTablePresenter presenter = this._gthis._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_RegularTablePresenter(typeof(global::lorvinor.presenters.lobby.RegularTablePresenter));
			
			presenter.setPromoImageCache(this._gthis._imageCache);
			
			return presenter;
		}
		
		
		public global::lorvinor.presenters.RoomItemsBinding _gthis;
		
	}
}
