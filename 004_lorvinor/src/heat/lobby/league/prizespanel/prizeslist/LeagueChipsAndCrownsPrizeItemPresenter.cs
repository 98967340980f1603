/*
 * Shows one row of the prizes list: a player's chips prize and, when there is one, a crown with
 * ring points. setData fills in the ring points part once and subscribes to the model's
 * prizeChanged, so the chips text follows later prize changes; updateChipsPrize does the
 * formatting. When the row switches to another model, it unsubscribes from the old one first.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public class LeagueChipsAndCrownsPrizeItemPresenter : lorvinor.presenters.list.BaseListItemPresenter<heat.views.ext.prizesOnPlaces.CrownPrizeItemView>
	{
		public LeagueChipsAndCrownsPrizeItemPresenter(lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter, heat.rings.formatting.IRingsPointsFormatter ringPointsFormatter)
		{
			unchecked
			{
				this._amountFormatter = chipsAmountFormatter;
				this._ringPointsFormatter = ringPointsFormatter;
			}
			
		}
		
		
		public override global::System.Type getViewType()
		{
			unchecked
			{
				return typeof(global::heat.views.ext.prizesOnPlaces.CrownPrizeItemView);
			}
		}
		
		
		public virtual void setData(global::lorvinor.models.LeaguePlayerModel model)
		{
			unchecked
			{
				global::heat.views.ext.prizesOnPlaces.CrownPrizeItemView view = this.view;
				global::Evtero.Components.GameComponent crown = view.crown;
				// The crown and the ring points text are shown only for a ring points prize above
				// 0; the text is still set while hidden.
				bool visible = ( model.ringPointsPrize > 0 );
				((global::Evtero.Components.GameComponent) (crown) ).Visible = visible;
				global::Evtero.Scene.V3.UiTextLineNode ringPointsText = view.txtRingPointsPrize;
				global::Evtero.Components.GameComponent ringPointsComponent = ringPointsText;
				bool visible1 = ( model.ringPointsPrize > 0 );
				((global::Evtero.Components.GameComponent) (ringPointsComponent) ).Visible = visible1;
				global::Evtero.Scene.V3.UiTextLineNode ringPointsOwner = view.txtRingPointsPrize;
				global::Evtero.Scene.V3.AbstractTextRendererNode ringPointsRenderer = ((global::Evtero.Scene.V3.AbstractTextRendererNode) (ringPointsOwner) );
				object ringPointsLine = ringPointsRenderer.FormattedTextLine;
				((global::Evtero.Text.FormattedTextLine) (ringPointsLine) ).Text = this._ringPointsFormatter.format(model.ringPointsPrize);
				// Removes the handler from the previous model so that a reused row stops updating
				// from a model it no longer shows.
				if (( this._model != null ))
				{
					this._model.prize.prizeChanged.remove(new global::haxe.lang.Closure(this, "updateChipsPrize", 1453516628));
				}
				
				this._model = model;
				this._model.prize.prizeChanged.add(new global::haxe.lang.Closure(this, "updateChipsPrize", 1453516628));
				// Shows the current prize right away instead of waiting for the next change.
				this.updateChipsPrize(this._model.prize.prize);
			}
		}
		
		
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
		
		
		/// <summary>
		/// Math.Round uses banker's rounding by default, so 2.5 shows as 2 and 3.5 as 4, before
		/// formatting with default options.
		/// </summary>
		public virtual void updateChipsPrize(double amount)
		{
			unchecked
			{
				global::heat.views.ext.prizesOnPlaces.CrownPrizeItemView view = this.view;
				global::Evtero.Scene.V3.UiTextLineNode chipsPrizeOwner = view.txtChipsPrize;
				global::Evtero.Scene.V3.AbstractTextRendererNode chipsPrizeRenderer = ((global::Evtero.Scene.V3.AbstractTextRendererNode) (chipsPrizeOwner) );
				object chipsPrizeLine = chipsPrizeRenderer.FormattedTextLine;
				((global::Evtero.Text.FormattedTextLine) (chipsPrizeLine) ).Text = this._amountFormatter.format(((int) (global::System.Math.Round(amount)) ), default(global::lorvinor.formatting.amount.AmountFormatOptions));
			}
		}
		
		
		public global::lorvinor.formatting.chips.IChipsAmountFormatter _amountFormatter;
		
		public global::heat.rings.formatting.IRingsPointsFormatter _ringPointsFormatter;
		
		/// <summary>
		/// The model whose prizeChanged this presenter is subscribed to; null before the first
		/// setData.
		/// </summary>
		public global::lorvinor.models.LeaguePlayerModel _model;
	}
}
