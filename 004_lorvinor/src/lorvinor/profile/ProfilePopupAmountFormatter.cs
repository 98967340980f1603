/*
 * Implements IProfilePopupAmountFormatter by handing the balance to the injected IAmountFormatter
 * together with a newly made AmountFormatOptions. The card's balance therefore follows whatever
 * that formatter does with default options.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The profile card's balance: in full, as the game's amount formatter writes it.
	/// </summary>
	public class ProfilePopupAmountFormatter : global::haxe.lang.HxObject, global::lorvinor.profile.IProfilePopupAmountFormatter, global::hxautofac.IInjectable
	{
		public ProfilePopupAmountFormatter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ProfilePopupAmountFormatter(global::lorvinor.formatting.amount.IAmountFormatter amountFormatter)
		{
			global::lorvinor.profile.ProfilePopupAmountFormatter.__hx_ctor_pf_profile_ProfilePopupAmountFormatter(this, amountFormatter);
		}
		
		
		public static void __hx_ctor_pf_profile_ProfilePopupAmountFormatter(global::lorvinor.profile.ProfilePopupAmountFormatter __hx_this, global::lorvinor.formatting.amount.IAmountFormatter amountFormatter)
		{
			__hx_this._amountFormatter = amountFormatter;
		}
		
		
		public global::lorvinor.formatting.amount.IAmountFormatter _amountFormatter;
		
		public virtual string formatBalance(double balance)
		{
			// A new options object is made on every call, so no options object is shared between
			// calls.
			return this._amountFormatter.format(balance, new global::lorvinor.formatting.amount.AmountFormatOptions());
		}
		
		
	}
}
