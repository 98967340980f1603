namespace heat.igpromo
{
	/// <summary>
	/// The mission progress as its text format asks: "prc" as a percentage of the goal, anything
	/// else ("frct", the default) as progress over goal, both in full amounts (a goal of 3 hands reads
	/// 3, which the short form would round down to hundreds).
	/// </summary>
	public class InGamePromoMissionProgressFormatter : global::haxe.lang.HxObject
	{
		public InGamePromoMissionProgressFormatter(global::haxe.lang.EmptyObject empty)
		{
		}

		public InGamePromoMissionProgressFormatter()
		{
			global::heat.igpromo.InGamePromoMissionProgressFormatter.__hx_ctor_heat_igpromo_InGamePromoMissionProgressFormatter(this);
		}


		public static void __hx_ctor_heat_igpromo_InGamePromoMissionProgressFormatter(global::heat.igpromo.InGamePromoMissionProgressFormatter __hx_this)
		{
		}

		public virtual string formatProgress(double progress, double goal, string format)
		{
			if (format == "prc")
			{
				int percent = ( goal > 0 ) ? (int) global::System.Math.Floor(progress * 100 / goal) : 0;
				return global::haxe.lang.Runtime.concat(global::Std.@string(percent), "%");
			}
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.utils.TextUtils.amountToString(global::System.Math.Floor(progress), false), "/"), global::lorvinor.utils.TextUtils.amountToString(goal, false));
		}
	}
}
