/*
 * A deferred close used when the background fails to load. When invoked, it unregisters the
 * presenter's cancel handler and closes the popup with a CLOSED result. onBackgroundLoad has
 * already done the logging and spinner removal before scheduling it.
 */
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class InAppPopupPresenter_onBackgroundLoad_115__Fun : global::haxe.lang.Function {
		public InAppPopupPresenter_onBackgroundLoad_115__Fun(global::lorvinor.presenters.popup.InAppPopupPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis._navigationStack.unregister(this._gthis._cancelHandler);
			this._gthis.popup.doClose(new global::lorvinor.presenters.popup.InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResultType.CLOSED));
			return default(object);
		}
		
		public global::lorvinor.presenters.popup.InAppPopupPresenter _gthis;
	}
}
