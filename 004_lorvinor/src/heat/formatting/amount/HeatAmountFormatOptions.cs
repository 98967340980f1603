/*
 * Amount format options with one extra flag, twoDigitsInMillions. The constructor sets it false,
 * and the factory method builds short options with it set.
 */
namespace heat.formatting.amount
{
	/// <summary>
	/// The amount options of the heat game: the short form may keep two decimals for millions
	/// (1.25M instead of 1.2M).
	/// </summary>
	public class HeatAmountFormatOptions : global::lorvinor.formatting.amount.AmountFormatOptions
	{
		public HeatAmountFormatOptions(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public HeatAmountFormatOptions() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.formatting.amount.HeatAmountFormatOptions.__hx_ctor_heat_formatting_amount_HeatAmountFormatOptions(this);
		}
		
		
		public static void __hx_ctor_heat_formatting_amount_HeatAmountFormatOptions(global::heat.formatting.amount.HeatAmountFormatOptions __hx_this)
		{
			// The flag gets its default before the base options are set up.
			__hx_this.twoDigitsInMillions = false;
			global::lorvinor.formatting.amount.AmountFormatOptions.__hx_ctor_pf_formatting_amount_AmountFormatOptions(__hx_this);
		}
		
		
		public static global::heat.formatting.amount.HeatAmountFormatOptions shortWithTwoDigitsInMillions()
		{
			global::heat.formatting.amount.HeatAmountFormatOptions options = new global::heat.formatting.amount.HeatAmountFormatOptions();
			options.makeShort();
			// Set after makeShort, so the flag ends true whatever makeShort did to it.
			options.twoDigitsInMillions = true;
			return options;
		}
		
		
		/// <summary>
		/// False unless set; in this class only shortWithTwoDigitsInMillions sets it true.
		/// </summary>
		public bool twoDigitsInMillions;
		
	}
}
