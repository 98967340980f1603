namespace heat.personalOffers.formatters
{
	/// <summary>
	/// The time left of a personal offer on its lobby button: days and hours while a day or more is
	/// left, then a countdown.
	/// </summary>
	public class PersonalOffersFormatter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.personalOffers.formatters.IPersonalOffersFormatter
	{
		public PersonalOffersFormatter(global::haxe.lang.EmptyObject empty)
		{
		}

		public PersonalOffersFormatter(global::lorvinor.formatting.time.LeftTimeFormatter leftTimeFormatter)
		{
			global::heat.personalOffers.formatters.PersonalOffersFormatter.__hx_ctor_heat_personalOffers_formatters_PersonalOffersFormatter(this, leftTimeFormatter);
		}

		public static void __hx_ctor_heat_personalOffers_formatters_PersonalOffersFormatter(global::heat.personalOffers.formatters.PersonalOffersFormatter __hx_this, global::lorvinor.formatting.time.LeftTimeFormatter leftTimeFormatter)
		{
			__hx_this._leftTimeFormatter = leftTimeFormatter;
		}

		public global::lorvinor.formatting.time.LeftTimeFormatter _leftTimeFormatter;

		public virtual string formatRemainingTime(double timeLeft)
		{
			return this._leftTimeFormatter.format(timeLeft, 24);
		}
	}
}
