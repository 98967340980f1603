namespace lorvinor.targetlist.playoffs
{
	/// <summary>
	/// A row of the target list of the league that leads to the playoffs: its promotion zone is
	/// the way into the playoffs, so a competitor there gets the playoffs line, and the player's
	/// own row the playoffs glow. The other zones look as in any league.
	/// </summary>
	public class TargetCompetitorWithPlayoffsPresenter : global::lorvinor.targetlist.TargetCompetitorPresenter
	{
		public TargetCompetitorWithPlayoffsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public TargetCompetitorWithPlayoffsPresenter(global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.events.EventDispatcher eventDispatcher) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.targetlist.playoffs.TargetCompetitorWithPlayoffsPresenter.__hx_ctor_pf_targetlist_playoffs_TargetCompetitorWithPlayoffsPresenter(this, soundController, webImageLoader, eventDispatcher);
		}
		
		
		public static void __hx_ctor_pf_targetlist_playoffs_TargetCompetitorWithPlayoffsPresenter(global::lorvinor.targetlist.playoffs.TargetCompetitorWithPlayoffsPresenter __hx_this, global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			global::lorvinor.targetlist.TargetCompetitorPresenter.__hx_ctor_pf_targetlist_TargetCompetitorPresenter(__hx_this, soundController, webImageLoader, eventDispatcher);
		}
		
		
		public override void setStatus(string status, bool highlight)
		{
			if (( status != global::lorvinor.targetlist.TargetCompetitorPresenter.PROMOTION_ZONE ))
			{
				base.setStatus(status, highlight);
				return;
			}
			
			if (( this._data != null ))
			{
				this._data.status = status;
			}
			
			this.view.userItem_LinePlayoffs();
			if (highlight)
			{
				this.view.userItem_UpUserPlayoffs();
				this.view.userTopGlow_GlowPlayoffs();
			}
			else
			{
				this.view.userItem_UpPlayoffs();
			}
			
		}
		
		
	}
}
