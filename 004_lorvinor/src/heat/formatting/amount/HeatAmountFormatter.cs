namespace heat.formatting.amount
{
	/// <summary>
	/// Writes chip amounts without a dollar sign: in full with thousands commas (1,234,567), also
	/// when no options are given, or short with a K, M, B or T suffix (1.2M, or 1.25M when the
	/// options keep two digits in millions).
	/// </summary>
	public class HeatAmountFormatter : global::haxe.lang.HxObject, global::heat.formatting.amount.IHeatAmountFormatter, global::lorvinor.formatting.chips.IChipsAmountFormatter, global::hxautofac.IInjectable
	{
		public HeatAmountFormatter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HeatAmountFormatter()
		{
			global::heat.formatting.amount.HeatAmountFormatter.__hx_ctor_heat_formatting_amount_HeatAmountFormatter(this);
		}
		
		
		public static void __hx_ctor_heat_formatting_amount_HeatAmountFormatter(global::heat.formatting.amount.HeatAmountFormatter __hx_this)
		{
		}
		
		
		public virtual string format(double amount, global::lorvinor.formatting.amount.AmountFormatOptions options)
		{
			if (( ( options == null ) || !(options.isShort) ))
			{
				return global::lorvinor.utils.TextUtils.amountToString(amount, new global::haxe.lang.Null<bool>(false, true));
			}
			
			global::heat.formatting.amount.HeatAmountFormatOptions heatOptions = options as global::heat.formatting.amount.HeatAmountFormatOptions;
			bool twoDigitsInMillions = ( ( heatOptions != null ) && heatOptions.twoDigitsInMillions );
			return global::lorvinor.utils.TextUtils.amountToShortString(amount, new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(twoDigitsInMillions, true));
		}
		
		
	}
}
