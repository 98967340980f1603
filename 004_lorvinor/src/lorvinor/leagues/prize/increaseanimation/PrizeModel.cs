namespace lorvinor.leagues.prize.increaseanimation
{
	/// <summary>
	/// The prize of one league position while the prize pool grows: it starts where the animation
	/// is by now and, on each tick of the prize pool timer, grows by the amount for one interval
	/// until it reaches the final amount. prizeChanged tells the row that shows it.
	/// </summary>
	public class PrizeModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public PrizeModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizeModel()
		{
			global::lorvinor.leagues.prize.increaseanimation.PrizeModel.__hx_ctor_pf_leagues_prize_increaseanimation_PrizeModel(this);
		}
		
		
		public static void __hx_ctor_pf_leagues_prize_increaseanimation_PrizeModel(global::lorvinor.leagues.prize.increaseanimation.PrizeModel __hx_this)
		{
			__hx_this.prize = 0.0;
			__hx_this.prizeChanged = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
		}
		
		
		public double prize;
		
		public global::momo.signals.SignalBase1<double> prizeChanged;
		
		public global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams _params;
		
		public global::Evtero.GameTimer _timer;
		
		/// <summary>
		/// Without a timer or animation params the prize is just the final amount and does not
		/// change.
		/// </summary>
		public virtual void initWithTimer(global::Evtero.GameTimer timer, global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams animationParams, global::Evtero.IFramePulse framePulse)
		{
			this._params = animationParams;
			this._timer = timer;
			if (( animationParams == null ))
			{
				return;
			}
			
			// An animation that started before goes on from where it is by now.
			this.prize = global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy.getAmountAt(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState.initFromParams(animationParams), global::system._DateTime.DateTime_Impl_.get_now().get_timestamp());
			if (( ( timer != null ) && ( this.prize < animationParams.finalAmount ) ))
			{
				timer.Elapsed += this.onTimerElapsed;
			}
			else
			{
				this.prize = animationParams.finalAmount;
			}
			
		}
		
		
		public virtual void onTimerElapsed()
		{
			this.prize = global::System.Math.Min(( this.prize + this._params.increaseAmountForInterval ), this._params.finalAmount);
			if (( this.prize >= this._params.finalAmount ))
			{
				this._timer.Elapsed -= this.onTimerElapsed;
			}
			
			this.prizeChanged.emit(this.prize);
		}
		
		
	}
}
