/*
 * Self-chaining step runner for the league end flow. Each instance holds a step number, runs that
 * step when the previous task settles, and chains a new instance for step + 1 onto the step's
 * task. A faulted or cancelled previous task is logged, then the popup closes with Continue and
 * the controller completes. A step past 5 closes and completes the same way, without logging.
 * Every step reads the controller's popup presenter, bonus data and stop token afresh.
 */
namespace lorvinor.leagues.leagueend {
	/// <summary>
	/// One step of the league end popup, run when the step before it ended: 0 the results, 1 the
	/// prize claimed and collected, 2 the crowns claimed and collected, 3 the benefits, 4 the
	/// final animation, 5 the trophy won popup of a playoffs champion; after the last step, or when a step failed, the popup closes and the
	/// controller ends.
	/// </summary>
	public class LeagueEndPopupController_onStart_64__Fun : global::haxe.lang.Function {
		public LeagueEndPopupController_onStart_64__Fun(int step, global::lorvinor.leagues.leagueend.LeagueEndPopupController _gthis) : base(1, 0) {
			this.step = step;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::Unit> previous = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// Cancellation is treated as failure, so a stopped flow still closes the popup and
			// completes the controller.
			if (( previous.get_isFaulted() || previous.get_isCancelled() )) {
				global::lorvinor.log.PFLog.e("[LeagueEndPopupController] the league end popup failed.", previous.get_error(), null);
				this.finish();
				// Returning the previous task passes its failed state on to the chain's result.
				return previous;
			}
			
			global::lorvinor.leagues.leagueend.newpopups.INewLeagueEndPopup popup = this._gthis._popupPresenter;
			global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData bonus = this._gthis.leagueEndBonus;
			// The token is read at each step, so a stop requested partway through reaches the
			// later steps.
			global::hxasync.cancellation.CancellationToken cancellationToken = this._gthis.get_stopToken();
			global::hxasync.Task<global::Unit> current = default(global::hxasync.Task<global::Unit>);
			switch (this.step) {
				case 0:
				{
					current = popup.showLeagueResults(cancellationToken);
					break;
				}
				
				
				case 1:
				{
					// The main bonus is collected first; its result then goes to onStart_64__Fun_0
					// with the tag 1.
					current = this._gthis._bonusService.collectBonusAsync(bonus.bonusId, cancellationToken).continueWithTask<global::Unit>(new global::lorvinor.leagues.leagueend.LeagueEndPopupController_onStart_64__Fun_0(1, this._gthis), null, null);
					break;
				}
				
				
				case 2:
				{
					// Crowns are collected only when relatedCrownsBonus is above 0; with 0 crowns
					// the step is an already finished task and the flow moves straight on to step
					// 3.
					current = ( ( bonus.relatedCrownsBonus > 0 ) ? this._gthis._bonusService.collectBonusAsync(bonus.relatedCrownsBonusId, cancellationToken).continueWithTask<global::Unit>(new global::lorvinor.leagues.leagueend.LeagueEndPopupController_onStart_64__Fun_0(2, this._gthis), null, null) : global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null) );
					break;
				}
				
				
				case 3:
				{
					current = popup.showBenefits(cancellationToken);
					break;
				}
				
				
				case 4:
				{
					current = popup.showFinalAnimation(cancellationToken);
					break;
				}
				
				
				case 5:
				{
					// The trophy popup appears only for position 1 after a playoff; position 2, or
					// no playoff before, skips to the end. The created popup's task goes on to the
					// controller's showTrophyWon.
					current = ( ( bonus.isLeaguePlayoffBefore && ( bonus.position == 1 ) ) ? this._gthis._presenterFactory.createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_win_SceneWinView_pf_leagues_playoffs_trophy_PlayoffsTrophyWonPopupPresenter(typeof(global::lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter), cancellationToken).continueWithTask<global::Unit>(new global::haxe.lang.Closure(this._gthis, "showTrophyWon", 2141772681), null, null) : global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null) );
					break;
				}
				
				default:
				{
					// Step 6 and above: the flow is done.
					this.finish();
					return previous;
				}
				
			}
			
			// Each step schedules the next, so steps run strictly in order from 0 to 5, and step 6
			// finishes.
			return current.continueWithTask<global::Unit>(new global::lorvinor.leagues.leagueend.LeagueEndPopupController_onStart_64__Fun(( this.step + 1 ), this._gthis), null, null);
		}
		
		
		public virtual void finish() {
			// The popup closes before the controller completes, and this happens on success and on
			// failure alike.
			this._gthis._popup.doClose(global::lorvinor.leagues.leagueend.LeagueEndedPopupResult.Continue);
			this._gthis.complete(global::Unit.NOTHING);
		}
		
		
		public int step;
		
		public global::lorvinor.leagues.leagueend.LeagueEndPopupController _gthis;
		
	}
}
