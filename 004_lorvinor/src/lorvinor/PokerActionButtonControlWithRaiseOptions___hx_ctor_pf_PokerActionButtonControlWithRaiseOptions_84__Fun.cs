/*
 * Binds a zero-argument callable to one control instance, so that invoking it forwards index 1 to
 * that control's button handler, not its checkbox handler.
 */
namespace lorvinor {
	/// <summary>
	/// Click handler for the second raise-option button: it always passes index 1.
	/// </summary>
	public class PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_84__Fun : global::haxe.lang.Function {
		public PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_84__Fun(global::lorvinor.PokerActionButtonControlWithRaiseOptions _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Runs Delegate and then returns null, because the button handler gives back no value.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.Delegate();
				#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				return default(object);
			}
		}
		
		
		public void Delegate() {
			unchecked {
				this._gthis.onOptionalButtonClicked(1);
			}
		}
		
		
		/// <summary>
		/// The control that receives the click. The constructor sets it, and every call goes to
		/// that instance.
		/// </summary>
		public global::lorvinor.PokerActionButtonControlWithRaiseOptions _gthis;
	}
}
