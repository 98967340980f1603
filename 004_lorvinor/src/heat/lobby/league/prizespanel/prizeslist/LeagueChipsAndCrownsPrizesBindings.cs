/*
 * Sets up which presenter the prizes list uses for each item model: player models get the
 * chips-and-crowns presenter and separator models get the separator presenter. The constructor
 * records both pairings through bind, then registers a factory for each presenter type that builds
 * it through the stored PresenterFactory. A single shared binder function is stored for both data
 * types, and it only passes player models on to the chips-and-crowns presenter.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public class LeagueChipsAndCrownsPrizesBindings : sydenor.common.ui.modelview.DataViewBindingEx
	{
		public LeagueChipsAndCrownsPrizesBindings(lorvinor.presenters.PresenterFactory presenterFactory)
		{
			unchecked
			{
				// Set first; the registered factories read this field each time they create a
				// presenter.
				this._presenterFactory = presenterFactory;
				this.bind<global::lorvinor.models.LeaguePlayerModel, heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter>(typeof(global::lorvinor.models.LeaguePlayerModel), typeof(global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter));
				this.bind<global::lorvinor.models.LeagueSeparatorModel, heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter>(typeof(global::lorvinor.models.LeagueSeparatorModel), typeof(global::heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter));
				this.registers();
			}
			
		}
		
		
		public virtual void registers()
		{
			unchecked
			{
				global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings self = this;
				this.registerViewFactory<heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter>(typeof(global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter), new global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_registers_26__Fun(self));
				this.registerViewFactory<heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter>(typeof(global::heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter), new global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_registers_29__Fun(self));
			}
		}
		
		
		/// <summary>
		/// Records the data-to-presenter type pairing and stores the shared binder under the data
		/// type; calling it again for the same data type replaces both entries.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			unchecked
			{
				this._dataTypeToViewType.set(dataType, viewType);
				global::momo.utils.ClassMap<object, object> bindingMap = this._dataViewBinding;
				global::System.Type bindingKey = dataType;
				global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun itemBinder = default(global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun);
				{
					// The binder captures no state, so one instance is created on first use and
					// reused by all later calls, including those from other instances of this
					// class.
					if (( global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun.__hx_current != null ))
					{
						itemBinder = global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun.__hx_current;
					}
					else
					{
						itemBinder = new global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun();
						global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun.__hx_current = itemBinder;
					}
					
				}
				
				bindingMap.@set(bindingKey, itemBinder);
			}
		}
		
		
		public lorvinor.presenters.PresenterFactory _presenterFactory;
	}
}
