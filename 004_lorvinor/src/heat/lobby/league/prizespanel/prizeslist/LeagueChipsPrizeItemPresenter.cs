/*
 * Shows a prize list row with only a player's chips prize. setData subscribes the row to the
 * model's prizeChanged so the text follows later prize changes, first removing the subscription
 * from any model shown before.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public partial class LeagueChipsPrizeItemPresenter : lorvinor.presenters.list.BaseListItemPresenter<heat.views.ext.prizesOnPlaces.PrizeItemView>
	{
		public LeagueChipsPrizeItemPresenter(lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter)
		{
			unchecked
			{
				this._amountFormatter = chipsAmountFormatter;
			}
			
		}
		
		
		public override global::System.Type getViewType()
		{
			unchecked
			{
				return typeof(global::heat.views.ext.prizesOnPlaces.PrizeItemView);
			}
		}
		
		
		public virtual void setData(global::lorvinor.models.LeaguePlayerModel model)
		{
			unchecked
			{
				// Unsubscribing from the old model keeps a reused row from updating with another
				// player's prize.
				if (( this._model != null ))
				{
					this._model.prize.prizeChanged.remove(new global::haxe.lang.Closure(this, "updatePrize", 774097865));
				}
				
				this._model = model;
				this._model.prize.prizeChanged.add(new global::haxe.lang.Closure(this, "updatePrize", 774097865));
				// Fills in the text at once with the current prize.
				this.updatePrize(this._model.prize.prize);
			}
		}
		
		
		/// <summary>
		/// Shows the player's chips prize, rounded to whole chips, as the prize changes.
		/// </summary>
		public virtual void updatePrize(double amount)
		{
			unchecked
			{
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtPrize) ).FormattedTextLine) ).Text = this._amountFormatter.format(((int) (global::System.Math.Round(amount)) ), default(global::lorvinor.formatting.amount.AmountFormatOptions));
			}
		}
		
		
		/// <summary>
		/// The row size is taken from the view's current bounds.
		/// </summary>
		public override global::Evtero.Size getItemSize()
		{
			unchecked
			{
				return this.view.BoundingRect.Size;
			}
		}
		
		
		public override void onInit()
		{
			unchecked
			{
			}
		}
		
		
		public lorvinor.formatting.chips.IChipsAmountFormatter _amountFormatter;
		
		public global::lorvinor.models.LeaguePlayerModel _model;
	}
}
