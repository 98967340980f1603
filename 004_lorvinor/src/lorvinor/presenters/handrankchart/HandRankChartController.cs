namespace lorvinor.presenters.handrankchart
{
	/// <summary>
	/// The hand rank chart of the table: the ten poker hands, strongest on the top row, shown on
	/// the hand rank button (reversed for the "phReverse" mode, where the weakest hand wins) and
	/// hidden with its close button; the row of the user's hand is selected while a hand is played.
	/// </summary>
	public class HandRankChartController : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public HandRankChartController(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HandRankChartController(global::heat.views.lobby.games.cardRank.SceneCardRankView view)
		{
			global::lorvinor.presenters.handrankchart.HandRankChartController.__hx_ctor_pf_presenters_handrankchart_HandRankChartController(this, view);
		}
		
		
		public static void __hx_ctor_pf_presenters_handrankchart_HandRankChartController(global::lorvinor.presenters.handrankchart.HandRankChartController __hx_this, global::heat.views.lobby.games.cardRank.SceneCardRankView view)
		{
			__hx_this.shown = false;
			__hx_this._reversed = false;
			__hx_this._view = view;
			__hx_this._lines = new global::Array<object>(new object[]{view.line0, view.line1, view.line2, view.line3, view.line4, view.line5, view.line6, view.line7, view.line8, view.line9});
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnClosePanelRank)).Clicked += new global::System.Action(__hx_this.hide);
			view.Visible = false;
			view.cardRank_Empty();
		}
		
		
		public global::heat.views.lobby.games.cardRank.SceneCardRankView _view;
		
		/// <summary>
		/// The rows from the top: row i holds the hand with id 10 - i (royal flush at the top, high
		/// card at the bottom).
		/// </summary>
		public global::Array<object> _lines;
		
		public bool shown;
		
		public bool _reversed;
		
		public virtual void show(string gameMode)
		{
			if (this.shown)
			{
				return;
			}
			
			this.shown = true;
			this._reversed = ( gameMode == "phReverse" );
			this._view.Visible = true;
			if (this._reversed)
			{
				this._view.cardRank_CardRankReverseShow();
			}
			else
			{
				this._view.cardRank_CardRankShow();
			}
		}
		
		
		public virtual void hide()
		{
			if (!( this.shown ))
			{
				return;
			}
			
			this.shown = false;
			if (this._reversed)
			{
				this._view.cardRank_CardRankReverseHide();
			}
			else
			{
				this._view.cardRank_CardRankHide();
			}
			
			this._view.Visible = false;
		}
		
		
		/// <summary>
		/// handId as GameUtils.handIdFromScore gives it (1 high card to 10 royal flush); 0, no hand
		/// yet, leaves every row unselected.
		/// </summary>
		public virtual void selectHand(int handId)
		{
			this.unselectAll();
			if (( ( handId >= 1 ) && ( handId <= 10 ) ))
			{
				((global::Evtero.Scene.V3.ControlNode) (this._lines[10 - handId]) ).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("selected"));
			}
		}
		
		
		public virtual void unselectAll()
		{
			int i = 0;
			while (( i < this._lines.length ))
			{
				((global::Evtero.Scene.V3.ControlNode) (this._lines[i]) ).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("unselected"));
				i++;
			}
		}
		
		
		public virtual void Dispose()
		{
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this._view.btnClosePanelRank)).Clicked -= new global::System.Action(this.hide);
			this._view.Dispose();
		}
	}
}
