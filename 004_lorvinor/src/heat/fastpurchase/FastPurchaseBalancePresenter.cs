/*
 * Keeps a balance text on the fast purchase popup's top panel in step with the player's chips. The
 * constructor only stores the balance model and the chips formatter. initWithView then keeps the
 * view, subscribes onBalanceChanged to the balance's changed signal and writes the current real
 * balance. Each later change sends the new displayed value through setBalance, which formats it
 * into the view's balance text. Dispose unsubscribes the handler.
 */
namespace heat.fastpurchase {
	/// <summary>
	/// The balance panel on top of the fast purchase popup: it shows the player's chips and follows
	/// the balance while the popup is open, so a purchase shows up in it at once.
	/// </summary>
	public class FastPurchaseBalancePresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object> {
		public FastPurchaseBalancePresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		public FastPurchaseBalancePresenter(global::britevex.shared.common.model.IBalance balance, global::lorvinor.formatting.chips.IChipsAmountFormatter formatter) {
			global::heat.fastpurchase.FastPurchaseBalancePresenter.__hx_ctor_heat_fastpurchase_FastPurchaseBalancePresenter(this, balance, formatter);
		}
		
		public static void __hx_ctor_heat_fastpurchase_FastPurchaseBalancePresenter(global::heat.fastpurchase.FastPurchaseBalancePresenter __hx_this, global::britevex.shared.common.model.IBalance balance, global::lorvinor.formatting.chips.IChipsAmountFormatter formatter) {
			__hx_this._balance = balance;
			__hx_this._formatter = formatter;
		}
		
		
		public global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView view;
		
		public global::britevex.shared.common.model.IBalance _balance;
		
		public global::lorvinor.formatting.chips.IChipsAmountFormatter _formatter;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}
		
		
		public virtual void initWithView(object view) {
			// The untyped entry point casts to SceneTopPanelView, so a view of any other type
			// throws an InvalidCastException.
			this.initWithView(((global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView) (view) ));
		}
		
		
		/// <summary>
		/// The balance is written at once and then again on every change of the shown balance.
		/// </summary>
		public virtual void initWithView(global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView view) {
			this.view = view;
			((global::momo.signals.SignalBase2<double, double>) (global::haxe.lang.Runtime.getField(this._balance, "changed", 1288483060, true)) ).@add(new global::haxe.lang.Closure(this, "onBalanceChanged", 1879598263));
			this.setBalance(this._balance.get_realBalance());
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView);
		}
		
		
		public virtual void onBalanceChanged(double prev, double displayValue) {
			// After init, the text follows the displayed value the signal sends, not the real
			// balance.
			this.setBalance(displayValue);
		}
		
		
		public virtual void setBalance(double balance) {
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtBalance) ).FormattedTextLine) ).Text = this._formatter.format(balance, default(global::lorvinor.formatting.amount.AmountFormatOptions));
		}
		
		
		public virtual void Dispose() {
			((global::momo.signals.SignalBase2<double, double>) (global::haxe.lang.Runtime.getField(this._balance, "changed", 1288483060, true)) ).@remove(new global::haxe.lang.Closure(this, "onBalanceChanged", 1879598263));
		}
		
	}
}
