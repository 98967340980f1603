namespace lorvinor.formatting.time
{
	/// <summary>
	/// Time left until something ends, in milliseconds: days and hours ("2d 5h left") while at
	/// least the given number of hours is left, then a countdown ("04:59:59").
	/// </summary>
	public class LeftTimeFormatter : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public LeftTimeFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		public LeftTimeFormatter()
		{
			global::lorvinor.formatting.time.LeftTimeFormatter.__hx_ctor_lorvinor_formatting_time_LeftTimeFormatter(this);
		}


		public static void __hx_ctor_lorvinor_formatting_time_LeftTimeFormatter(global::lorvinor.formatting.time.LeftTimeFormatter __hx_this)
		{
		}


		public virtual string format(double leftTime, int hoursTillCountDown)
		{
			if (( leftTime >= ( hoursTillCountDown * 3600000.0 ) ))
			{
				int hours = ((int) (global::System.Math.Floor(( leftTime / 3600000.0 ))) );
				return global::momo.utils.FormatUtil.format(global::lorvinor.text.generated.LocalizedText_en.leftTimeFormat, new global::Array<object>(new object[]{( hours / 24 ), ( hours % 24 )}));
			}

			return global::momo.utils.TimeSpanFormatUtil.format(leftTime, "%hh:%mm:%ss");
		}

	}
}
