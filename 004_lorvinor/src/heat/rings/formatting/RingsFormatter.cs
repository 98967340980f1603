namespace heat.rings.formatting
{
	/// <summary>
	/// The texts of the rings feature: points, prizes and jackpots with thousands separators
	/// ("12,500"), mission progress as "points/target" or percent, and mission time left as
	/// "h:mm:ss" or "m:ss".
	/// </summary>
	public class RingsFormatter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.rings.formatting.IRingsPointsFormatter, global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter, global::heat.rings.gametablemission.formatting.IRingsMissionProgressFormatter, global::heat.rings.popup.format.IRingsPopupFormatter
	{
		public RingsFormatter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsFormatter()
		{
			global::heat.rings.formatting.RingsFormatter.__hx_ctor_heat_rings_formatting_RingsFormatter(this);
		}
		
		
		public static void __hx_ctor_heat_rings_formatting_RingsFormatter(global::heat.rings.formatting.RingsFormatter __hx_this)
		{
		}
		
		
		/// <summary>
		/// Points longer than this many characters (digits, separators and the slash) are shown in
		/// the popup's long layout.
		/// </summary>
		public static int SHORT_POINTS_MAX_LENGTH = 11;
		
		public virtual string format(int value)
		{
			return value.ToString("#,0", global::System.Globalization.CultureInfo.InvariantCulture);
		}
		
		
		public virtual string formatRingPoint(int value)
		{
			return this.format(value);
		}
		
		
		public virtual string formatRingJackpot(int valut)
		{
			return this.format(valut);
		}
		
		
		/// <summary>
		/// Milliseconds left as "h:mm:ss", or "m:ss" under an hour; a time run out is "0:00".
		/// </summary>
		public virtual string formatMissionTimerValue(double value)
		{
			int seconds = ((int) (global::System.Math.Ceiling(( global::System.Math.Max(value, 0.0) / 1000.0 ))) );
			int hours = ( seconds / 3600 );
			int minutes = ( ( seconds / 60 ) % 60 );
			string secondsText = ( seconds % 60 ).ToString("00", global::System.Globalization.CultureInfo.InvariantCulture);
			if (( hours > 0 ))
			{
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(hours), ":"), minutes.ToString("00", global::System.Globalization.CultureInfo.InvariantCulture)), global::haxe.lang.Runtime.concat(":", secondsText));
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(minutes), ":"), secondsText);
		}
		
		
		public virtual string formatForOpenPanel(int currentValue, int targetValue)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.format(currentValue), "/"), this.format(targetValue));
		}
		
		
		public virtual string formatForClosedPanel(int currentValue, int targetValue)
		{
			return this.formatForOpenPanel(currentValue, targetValue);
		}
		
		
		public virtual string formatRingPoints(int points)
		{
			return this.format(points);
		}
		
		
		public virtual string formatRingPrize(int ringPrize)
		{
			return this.format(ringPrize);
		}
		
		
		public virtual global::heat.rings.popup.format.RingPointsDisplayFormat getRingsPointsDisplayFormat(int currentRingsPoints, int targetRingsPoints)
		{
			return ( ( this.formatForOpenPanel(currentRingsPoints, targetRingsPoints).Length > global::heat.rings.formatting.RingsFormatter.SHORT_POINTS_MAX_LENGTH ) ? global::heat.rings.popup.format.RingPointsDisplayFormat.Long : global::heat.rings.popup.format.RingPointsDisplayFormat.Short );
		}
		
		
		public virtual string formatMissionPrize(int missionPrize)
		{
			return this.format(missionPrize);
		}
		
		
		/// <summary>
		/// The share of the mission done (0 to 1) in whole percent, for example "40%".
		/// </summary>
		public virtual string formatMissionProgress(double missionProgress)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((int) (global::System.Math.Floor(( global::System.Math.Min(missionProgress, 1.0) * 100.0 ))) )), "%");
		}
		
		
		public virtual string formatMissionTime(double timeLeft)
		{
			return this.formatMissionTimerValue(timeLeft);
		}
		
		
	}
}
