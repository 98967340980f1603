/*
 * Presents one row of a league benefits list: fills the row's league logo and text fields from a
 * LeagueBenefitsItemModel and picks the row's visual state. onInit creates the logo view and hooks
 * the item event filter that setData and onShow rely on, and onDispose undoes both. Each setData
 * first detaches the listeners it added for the previous model, then either sets the final state
 * at once for an already shown model or puts the row in its start state and waits once for the
 * model's show signal. onShow then signals the model's showNext, either when the view raises
 * "nextString" after an animated show or straight away.
 */
using System;

using haxe.lang;

namespace heat.leagueinfo.presenters {
	public class LeagueBenefitsItemPresenter : global::lorvinor.presenters.list.BaseListItemPresenter<global::heat.views.ext.leagueInfoDivisions.StringBenefitsItemView> {
		
		
		/// <summary>
		/// The model currently bound, kept so the next setData can detach the listeners it added
		/// for this one.
		/// </summary>
		public global::heat.leagueinfo.models.LeagueBenefitsItemModel _dataModel;
		
		/// <summary>
		/// Attached to the view's stringItem container in onInit; it carries the one-shot
		/// "nextString" listener that forwards to the model's showNext.
		/// </summary>
		public global::momo.system.ParamEventFilter _itemEventFilter;
		
		public global::lorvinor.leagues.leagueinfo.ILeagueInfoMultiplierFormatter _leagueInfoMultiplierFormatter;
		
		public global::heat.leagues.LeagueLogosHelper _leagueLogosHelper;
		
		public global::sydenor.common.ui.UIControl _leagueLogoView;
		
		public LeagueBenefitsItemPresenter(global::lorvinor.leagues.leagueinfo.ILeagueInfoMultiplierFormatter leagueMultiplierFormatter, global::heat.leagues.LeagueLogosHelper leagueLogosHelper) : base() {
			unchecked {
				this._itemEventFilter = new global::momo.system.ParamEventFilter();
				this._leagueInfoMultiplierFormatter = leagueMultiplierFormatter;
				this._leagueLogosHelper = leagueLogosHelper;
			}
		}
		
		
		public virtual global::heat.views.ext.leagueInfoDivisions.StringBenefitsItemView get_itemView() {
			return this.view;
		}
		
		
		public virtual void setData(global::heat.leagueinfo.models.LeagueBenefitsItemModel data) {
			// Uses _leagueLogoView, which exists only after onInit has run.
			this._leagueLogosHelper.setGroupIdForLogoView(this._leagueLogoView, data.leagueGroupId);
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_itemView().txtLeagueName) ).FormattedTextLine) ).Text = data.leagueGroupName.ToUpperInvariant();
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_itemView().txtSpecialBonus) ).FormattedTextLine) ).Text = this._leagueInfoMultiplierFormatter.format(data.specialBonusMultiplier);
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_itemView().txtChipPackages) ).FormattedTextLine) ).Text = this._leagueInfoMultiplierFormatter.format(data.storeMultiplier);
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_itemView().txtGifts) ).FormattedTextLine) ).Text = this._leagueInfoMultiplierFormatter.format(data.giftsMultiplier);
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_itemView().txtGiftsLimit) ).FormattedTextLine) ).Text = global::Std.@string(data.giftsLimit);
			// A recycled row would otherwise still react to the old model's show signal and still
			// forward "nextString" to the old model's showNext.
			if (this._dataModel != null) {
				this._dataModel.show.remove(new global::haxe.lang.Closure(this, "onShow", 1859968444));
				this._itemEventFilter.removeEventListener("nextString", new global::haxe.lang.Closure(this._dataModel.showNext, "emit", 1125490259));
			}
			
			this._dataModel = data;
			// An already shown model skips the animation: highlighted gives Selected, otherwise
			// Default.
			if (this._dataModel.shown) {
				if (data.highlighted) {
					this.get_itemView().stringItem_Selected();
				}
				else {
					this.get_itemView().stringItem_Default();
				}
				
			}
			else {
				this.get_itemView().stringItem_Start();
				// addOnce means onShow runs at most once for this binding, and the handler is
				// removed again if the row is rebound first.
				this._dataModel.show.addOnce(new global::haxe.lang.Closure(this, "onShow", 1859968444));
			}
			
			((global::Evtero.Components.GameComponent) (this.view) ).Visible = data.leagueGroupId >= 0;
		}
		
		
		/// <summary>
		/// The animated path defers showNext until the view raises "nextString"; the non-animated
		/// path jumps to the final state and emits showNext immediately.
		/// </summary>
		public virtual void onShow(bool animated) {
			if (animated) {
				// One-shot, so showNext is emitted at most once per show even if the view raises
				// "nextString" again.
				this._itemEventFilter.addOnceEventListener("nextString", new global::haxe.lang.Closure(this._dataModel.showNext, "emit", 1125490259));
				if (this._dataModel.highlighted) {
					this.get_itemView().stringItem_SelectedShow();
				}
				else {
					this.get_itemView().stringItem_DefaultShow();
				}
				
			}
			else {
				if (this._dataModel.highlighted) {
					this.get_itemView().stringItem_Selected();
				}
				else {
					this.get_itemView().stringItem_Default();
				}
				
				this._dataModel.showNext.emit();
			}
			
		}
		
		
		public override void onInit() {
			base.onInit();
			// The logo view is created here and disposed in onDispose through RemoveChild with
			// ComponentRemoveMode.Dispose.
			this._leagueLogoView = this._leagueLogosHelper.createLogoView(global::heat.leagues.LeagueLogoType.LeagueInfo);
			this.get_itemView().leagueLogoCont.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueLogoView) ));
			((global::Evtero.Scene.V3.ContainerNode) (this.get_itemView().stringItem) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._itemEventFilter) ));
		}
		
		
		public override void onDispose() {
			this.get_itemView().leagueLogoCont.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueLogoView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			((global::Evtero.Scene.V3.ContainerNode) (this.get_itemView().stringItem) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._itemEventFilter) ));
			base.onDispose();
		}
		
		
		public override global::System.Type getViewType() {
			return typeof(global::heat.views.ext.leagueInfoDivisions.StringBenefitsItemView);
		}
		
		
		/// <summary>
		/// The row size is the bounding size of the view root's first child, so a view with no
		/// children fails on the index.
		/// </summary>
		public override global::Evtero.Size getItemSize() {
			{
				global::System.Collections.Generic.IReadOnlyList<global::Evtero.Scene.V3.AbstractNode> children = ((global::Evtero.Scene.V3.AbstractNode) (this.view) ).Children;
				return children[0].BoundingRect.Size;
			}
		}
	}
}
