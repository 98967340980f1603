namespace lorvinor.purchase.ui.common.controllers.data
{
	/// <summary>
	/// A purchase screen's outcome and, when chips were bought, how many.
	/// </summary>
	public class PurchaseResult : global::haxe.lang.HxObject
	{
		public PurchaseResult(global::haxe.lang.EmptyObject empty)
		{
		}


		public PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType type, global::haxe.lang.Null<double> amount)
		{
			global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult.__hx_ctor_pf_purchase_ui_common_controllers_data_PurchaseResult(this, type, amount);
		}


		public static void __hx_ctor_pf_purchase_ui_common_controllers_data_PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult __hx_this, global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType type, global::haxe.lang.Null<double> amount)
		{
			__hx_this.type = type;
			__hx_this.amount = amount;
		}


		public global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType type;

		public global::haxe.lang.Null<double> amount;

		/// <summary>
		/// The error popup that tells the player a purchase did not go through: not charged, not
		/// possible on this device, or failed; null for chips bought or a screen closed.
		/// </summary>
		public virtual global::lorvinor.presenters.popup.SystemPopupData get_errorPopupData()
		{
			switch (this.type.index)
			{
				case 2:
				{
					return new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.purchaseNotChargedErrorMessage, default(string), default(string));
				}


				case 3:
				{
					return new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.purchaseErrorMessage, default(string), default(string));
				}


				case 4:
				{
					return new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.purchaseNotAvailableErrorMessage, default(string), default(string));
				}


				default:
				{
					return null;
				}

			}

		}

	}
}
