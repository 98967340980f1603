namespace lorvinor.formatting
{
	/// <summary>
	/// The table blinds as the social center shows them: small and big blind in full, as the
	/// lobby's tables show them, e.g. "$25/$50" or "$5,000/$10,000".
	/// </summary>
	public class BlindsFormatter : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public BlindsFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		public BlindsFormatter()
		{
			global::lorvinor.formatting.BlindsFormatter.__hx_ctor_lorvinor_formatting_BlindsFormatter(this);
		}


		public static void __hx_ctor_lorvinor_formatting_BlindsFormatter(global::lorvinor.formatting.BlindsFormatter __hx_this)
		{
		}


		public virtual string format(double smallBlind, double bigBlind)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.utils.TextUtils.amountToString(smallBlind, default(global::haxe.lang.Null<bool>)), "/"), global::lorvinor.utils.TextUtils.amountToString(bigBlind, default(global::haxe.lang.Null<bool>)));
		}

	}
}
