/*
 * Creates an EmptyRoomHeaderPresenter through the captured binding's factory. Unlike the table
 * closures, it sets no image cache and returns the factory's presenter as it is.
 */
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomItemsBinding_registers_600__Fun : Function {
		public RoomItemsBinding_registers_600__Fun(global::lorvinor.presenters.RoomItemsBinding _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			return this._gthis._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_EmptyRoomHeaderPresenter(typeof(global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter));
		}
		
		
		public global::lorvinor.presenters.RoomItemsBinding _gthis;
		
	}
}
