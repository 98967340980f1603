namespace heat.lobby.league.prizepool
{
	/// <summary>
	/// The prize pool of the player's subdivision on the lobby's league panel: the chips count up
	/// to the pool's value as the prize pool animation service says, and the crowns show when the
	/// pool has any. Its timer ticks once an interval while the league runs; the players' prizes
	/// grow on the same ticks.
	/// </summary>
	public class PrizePoolPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		public PrizePoolPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizePoolPresenter(global::heat.lobby.league.prizepool.IPrizePoolIncreaseAnimationService animationService, global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter, global::heat.rings.formatting.IRingsPointsFormatter ringsPointsFormatter)
		{
			global::heat.lobby.league.prizepool.PrizePoolPresenter.__hx_ctor_heat_lobby_league_prizepool_PrizePoolPresenter(this, animationService, chipsAmountFormatter, ringsPointsFormatter);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizepool_PrizePoolPresenter(global::heat.lobby.league.prizepool.PrizePoolPresenter __hx_this, global::heat.lobby.league.prizepool.IPrizePoolIncreaseAnimationService animationService, global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter, global::heat.rings.formatting.IRingsPointsFormatter ringsPointsFormatter)
		{
			__hx_this._prizeShown = false;
			__hx_this._animationService = animationService;
			__hx_this._chipsAmountFormatter = chipsAmountFormatter;
			__hx_this._ringsPointsFormatter = ringsPointsFormatter;
		}
		
		
		public global::heat.views.lobby.selectTable.SceneView view;
		
		public global::heat.lobby.league.prizepool.IPrizePoolIncreaseAnimationService _animationService;
		
		public global::lorvinor.formatting.chips.IChipsAmountFormatter _chipsAmountFormatter;
		
		public global::heat.rings.formatting.IRingsPointsFormatter _ringsPointsFormatter;
		
		public global::Evtero.GameTimer _timer;
		
		public global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams _params;
		
		public double _chips;
		
		/// <summary>
		/// Whether a value of the pool has been on the screen, so the next one goes on from it.
		/// </summary>
		public bool _prizeShown;
		
		public virtual void initWithView(global::heat.views.lobby.selectTable.SceneView view)
		{
			this.view = view;
		}
		
		
		/// <summary>
		/// Shows a new value of the pool and starts counting towards it. Returns the timer whose
		/// ticks the players' prizes follow.
		/// </summary>
		public virtual global::Evtero.GameTimer updatePrize(global::lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto prizePool)
		{
			this.stopCounting();
			if (( prizePool.crowns > 0 ))
			{
				this.view.prizePool_ShowCrowns();
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtCrownsPrizePool) ).FormattedTextLine) ).Text = this._ringsPointsFormatter.format(prizePool.crowns);
			}
			else
			{
				this.view.prizePool_Default();
			}
			
			this._params = this._animationService.getAnimationParams(prizePool.coins, this._prizeShown);
			this._prizeShown = true;
			this._chips = global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationStrategy.getAmountAt(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState.initFromParams(this._params), global::system._DateTime.DateTime_Impl_.get_now().get_timestamp());
			this.showChips(this._chips);
			this._timer = new global::Evtero.GameTimer(((float) (this._params.intervalDuration) ), this.view.FramePulse, global::evtero._GameTimer.TimerMode_Impl_.get_RESET_ON_COMPLETE());
			this._timer.Elapsed += this.onTimerElapsed;
			this._timer.Start();
			return this._timer;
		}
		
		
		public virtual void onTimerElapsed()
		{
			if (( this._chips >= this._params.finalAmount ))
			{
				return;
			}
			
			this._chips = global::System.Math.Min(( this._chips + this._params.increaseAmountForInterval ), this._params.finalAmount);
			this.showChips(this._chips);
		}
		
		
		/// <summary>
		/// The count stops (the league ended or the panel goes) and the pool shows its value.
		/// </summary>
		public virtual void stopCounting()
		{
			if (( this._timer != null ))
			{
				this._timer.Elapsed -= this.onTimerElapsed;
				this._timer.Stop();
				this._timer = null;
			}
			
			if (( ( this._params != null ) && ( this.view != null ) ))
			{
				this._chips = this._params.finalAmount;
				this.showChips(this._chips);
			}
			
		}
		
		
		public virtual void showChips(double amount)
		{
			string text = this._chipsAmountFormatter.format(global::System.Math.Round(amount), null);
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtPrizePool) ).FormattedTextLine) ).Text = text;
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtChipsPrizePool) ).FormattedTextLine) ).Text = text;
		}
		
		
		public virtual void Dispose()
		{
			this.stopCounting();
			this._params = null;
			this.view = null;
		}
		
		
	}
}
