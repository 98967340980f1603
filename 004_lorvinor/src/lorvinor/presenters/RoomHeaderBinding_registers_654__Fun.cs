/*
 * Creates a RoomHeaderPresenter through the captured binding's factory. The factory field is read
 * on every call, so each invocation asks whatever factory the binding holds at that moment.
 */
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomHeaderBinding_registers_654__Fun : Function {
		public RoomHeaderBinding_registers_654__Fun(global::lorvinor.presenters.RoomHeaderBinding _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			return this._gthis._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_RoomHeaderPresenter(typeof(global::lorvinor.presenters.lobby.RoomHeaderPresenter));
		}
		
		
		public global::lorvinor.presenters.RoomHeaderBinding _gthis;
		
	}
}
