namespace lorvinor.formatting.amount
{
	/// <summary>
	/// How an amount is written: in full, or short (with a K, M or B suffix).
	/// </summary>
	public class AmountFormatOptions : global::haxe.lang.HxObject
	{
		public AmountFormatOptions(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AmountFormatOptions()
		{
			global::lorvinor.formatting.amount.AmountFormatOptions.__hx_ctor_pf_formatting_amount_AmountFormatOptions(this);
		}
		
		
		public static void __hx_ctor_pf_formatting_amount_AmountFormatOptions(global::lorvinor.formatting.amount.AmountFormatOptions __hx_this)
		{
			__hx_this.isShort = false;
		}
		
		
		public static global::lorvinor.formatting.amount.AmountFormatOptions @short()
		{
			return new global::lorvinor.formatting.amount.AmountFormatOptions().makeShort();
		}
		
		
		public bool isShort;
		
		public virtual global::lorvinor.formatting.amount.AmountFormatOptions makeShort()
		{
			this.isShort = true;
			return this;
		}
		
	}
}
