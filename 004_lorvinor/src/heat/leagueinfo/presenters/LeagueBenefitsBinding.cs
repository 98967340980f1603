/*
 * Tells the view system which presenter shows each benefit row. Data of type
 * LeagueBenefitsItemModel maps to LeagueBenefitsItemPresenter, each such data type gets one shared
 * item binder, and the presenter type gets a view factory built around this binding. The
 * constructor does the mapping first and the registration second.
 */
using haxe.lang;
using System;

namespace heat.leagueinfo.presenters
{
	/// <summary>
	/// Binds the benefit rows of the league info's benefits page to their presenter, which the
	/// presenter factory builds for each row.
	/// </summary>
	public class LeagueBenefitsBinding : sydenor.common.ui.modelview.DataViewBindingEx
	{
		public LeagueBenefitsBinding(lorvinor.presenters.PresenterFactory presenterFactory)
		{
			unchecked
			{
				// Stored first, so the field is already set when registers hands this binding to
				// the view factory closure.
				this._presenterFactory = presenterFactory;
				this.bind<global::heat.leagueinfo.models.LeagueBenefitsItemModel, global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter>(typeof(global::heat.leagueinfo.models.LeagueBenefitsItemModel), typeof(global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter));
				this.registers();
			}
			
		}
		
		
		public virtual void registers()
		{
			unchecked
			{
				global::heat.leagueinfo.presenters.LeagueBenefitsBinding self = this;
				this.registerViewFactory<global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter>(typeof(global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter), new global::heat.leagueinfo.presenters.LeagueBenefitsBinding_registers_25__Fun(self));
			}
		}
		
		
		/// <summary>
		/// The mapping comes from the Type parameters; one shared binder is cached in a static.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			unchecked
			{
				this._dataTypeToViewType.set(dataType, viewType);
				global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun itemBinder = default(global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun);
				// The first call builds the binder and caches it in the static, and every later
				// call, from any LeagueBenefitsBinding, reuses that one instance.
				if (( global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun.__hx_current != null ))
				{
					itemBinder = global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun.__hx_current;
				}
				else
				{
					itemBinder = new global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun();
					global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun.__hx_current = itemBinder;
				}
				
				// Both maps are keyed by the data type, so the view type and the binder are both
				// found from the same row model type.
				this._dataViewBinding.@set(dataType, itemBinder);
			}
		}
		
		
		public lorvinor.presenters.PresenterFactory _presenterFactory;
	}
}
