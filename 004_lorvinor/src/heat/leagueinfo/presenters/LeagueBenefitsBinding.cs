namespace heat.leagueinfo.presenters
{
	/// <summary>
	/// Binds the league benefits rows of the league info to their presenter, which the presenter
	/// factory makes for each row.
	/// </summary>
	public class LeagueBenefitsBinding : global::sydenor.common.ui.modelview.DataViewBindingEx
	{
		public LeagueBenefitsBinding(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
			this.bind<global::heat.leagueinfo.models.LeagueBenefitsItemModel, global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter>(typeof(global::heat.leagueinfo.models.LeagueBenefitsItemModel), typeof(global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter));
			this.registerViewFactory<global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter>(typeof(global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter), new global::heat.leagueinfo.presenters.LeagueBenefitsBinding_new_25__Fun(this));
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			this._dataTypeToViewType.@set(dataType, viewType);
			if (( global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun.__hx_current == null ))
			{
				global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun.__hx_current = new global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun();
			}
			
			this._dataViewBinding.@set(dataType, global::heat.leagueinfo.presenters.LeagueBenefitsBinding_bind_32__Fun.__hx_current);
		}
		
		
	}
}
