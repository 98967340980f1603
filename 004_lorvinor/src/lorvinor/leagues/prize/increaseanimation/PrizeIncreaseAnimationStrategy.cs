namespace lorvinor.leagues.prize.increaseanimation
{
	/// <summary>
	/// Works out how a prize counts up to its value. A prize seen for the first time starts below
	/// its value, by prizeDecreasePercentage of it but at least minPrizeDecreaseAmount. A prize seen
	/// before goes on from where its last animation is now; it animates again only when it grew by
	/// at least increasePercentageToShowAnimation, otherwise it shows the new value at once. The
	/// count runs in steps of timeGapBetweenIntervals at minAnimationSpeed or faster, and never for
	/// longer than maxAnimationDuration. The settings are read by name from the config it is given.
	/// </summary>
	public class PrizeIncreaseAnimationStrategy : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy
	{
		public PrizeIncreaseAnimationStrategy(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizeIncreaseAnimationStrategy(global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig config)
		{
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy.__hx_ctor_pf_leagues_prize_increaseanimation_PrizeIncreaseAnimationStrategy(this, config);
		}
		
		
		public static void __hx_ctor_pf_leagues_prize_increaseanimation_PrizeIncreaseAnimationStrategy(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy __hx_this, global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig config)
		{
			__hx_this._minPrizeDecreaseAmount = global::haxe.lang.Runtime.getField_f(config, "minPrizeDecreaseAmount", 466907286, true);
			__hx_this._prizeDecreasePercentage = global::haxe.lang.Runtime.getField_f(config, "prizeDecreasePercentage", 383344714, true);
			__hx_this._increasePercentageToShowAnimation = global::haxe.lang.Runtime.getField_f(config, "increasePercentageToShowAnimation", 1815020976, true);
			__hx_this._minAnimationSpeed = global::haxe.lang.Runtime.getField_f(config, "minAnimationSpeed", 882027285, true);
			__hx_this._maxAnimationDuration = ((int) (global::haxe.lang.Runtime.getField_f(config, "maxAnimationDuration", 2104351540, true)) );
			__hx_this._timeGapBetweenIntervals = ((int) (global::haxe.lang.Runtime.getField_f(config, "timeGapBetweenIntervals", 1664378319, true)) );
		}
		
		
		/// <summary>
		/// How long (ms) one step's number takes to roll to its new value; the gap between steps
		/// follows it.
		/// </summary>
		public static int INCREASE_AMOUNT_ANIMATION_DURATION = 500;
		
		public double _minPrizeDecreaseAmount;
		
		public double _prizeDecreasePercentage;
		
		public double _increasePercentageToShowAnimation;
		
		public double _minAnimationSpeed;
		
		public int _maxAnimationDuration;
		
		public int _timeGapBetweenIntervals;
		
		/// <summary>
		/// state is the prize's last animation, or null when the prize is new.
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams calculateAnimationParams(double prize, global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state)
		{
			if (( state == null ))
			{
				return this.calculateAnimationParamsWithMinValue(prize, this.getDecreasedPrize(prize));
			}
			
			double now = this.getCurrentTimestamp();
			if (global::momo.cs.CsMath.floatEquals(state.finalAmount, prize, default(global::haxe.lang.Null<double>)))
			{
				// The same prize: its animation goes on as it was started.
				return this.createParams(state.startAmount, prize, state.startTimeStamp);
			}
			
			double shownAmount = global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy.getAmountAt(state, now);
			if (( ( prize <= shownAmount ) || ( ( prize - shownAmount ) < ( shownAmount * this._increasePercentageToShowAnimation ) ) ))
			{
				return this.createParams(prize, prize, now);
			}
			
			double startAmount = shownAmount;
			if ( ! (state.visibleRigntNow) )
			{
				// Nobody sees the old value, so the new one may start lower, but never below what
				// was shown last.
				startAmount = global::System.Math.Max(shownAmount, this.getDecreasedPrize(prize));
			}
			
			return this.createParams(startAmount, prize, now);
		}
		
		
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams calculateAnimationParamsWithMinValue(double prize, double minStartValue)
		{
			return this.createParams(global::System.Math.Min(minStartValue, prize), prize, this.getCurrentTimestamp());
		}
		
		
		/// <summary>
		/// The value a prize starts to count from when it is new: lower by the decrease percentage,
		/// at least by the minimum decrease, and not below zero.
		/// </summary>
		public virtual double getDecreasedPrize(double prize)
		{
			double decrease = global::System.Math.Max(( prize * this._prizeDecreasePercentage ), this._minPrizeDecreaseAmount);
			return global::System.Math.Max(0.0, ( prize - decrease ));
		}
		
		
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams createParams(double startAmount, double finalAmount, double startTimeStamp)
		{
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams animationParams = new global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams();
			animationParams.startAmount = startAmount;
			animationParams.finalAmount = finalAmount;
			animationParams.startTimeStamp = startTimeStamp;
			animationParams.increaseAmountAnimationDuration = global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy.INCREASE_AMOUNT_ANIMATION_DURATION;
			animationParams.intervalDuration = ( global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy.INCREASE_AMOUNT_ANIMATION_DURATION + this._timeGapBetweenIntervals );
			double amount = ( finalAmount - startAmount );
			if (( amount <= 0 ))
			{
				animationParams.totalDuration = 0;
				animationParams.intervalsCount = 0;
				animationParams.increaseAmountForInterval = 0.0;
				return animationParams;
			}
			
			double duration = this._maxAnimationDuration;
			if (( this._minAnimationSpeed > 0 ))
			{
				duration = global::System.Math.Min(duration, ( amount / this._minAnimationSpeed ));
			}
			
			int intervalsCount = global::System.Math.Max(1, ((int) (global::System.Math.Floor(( duration / animationParams.intervalDuration ))) ));
			animationParams.intervalsCount = intervalsCount;
			animationParams.totalDuration = ( intervalsCount * animationParams.intervalDuration );
			animationParams.increaseAmountForInterval = ( amount / intervalsCount );
			return animationParams;
		}
		
		
		/// <summary>
		/// The value an animation shows at a time: one step more for each interval passed since it
		/// started, up to its final amount.
		/// </summary>
		public static double getAmountAt(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state, double timestamp)
		{
			if (( state.intervalDuration <= 0 ))
			{
				return state.finalAmount;
			}
			
			double intervalsPassed = global::System.Math.Floor(( ( timestamp - state.startTimeStamp ) / state.intervalDuration ));
			if (( intervalsPassed < 0 ))
			{
				intervalsPassed = 0.0;
			}
			
			return global::System.Math.Min(state.finalAmount, ( state.startAmount + ( intervalsPassed * state.increaseAmountForInterval ) ));
		}
		
		
		public virtual double getCurrentTimestamp()
		{
			return global::system._DateTime.DateTime_Impl_.get_now().get_timestamp();
		}
		
		
	}
}
