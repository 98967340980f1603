/*
 * Runs once the PrizeOnPlacesView task finishes. A faulted or cancelled task sends its error to
 * reject and stops. Otherwise the view inside the result goes to the presenter's initWithView, and
 * that same presenter then completes promise. The presenter, the reject callback and promise are
 * captured at construction and never replaced here.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the presenter is bound to it and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter_33__Fun(global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter presenter, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter> promise) : base(1, 0)
		{
			this.presenter = presenter;
			this.reject = reject;
			this.promise = promise;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The single argument is taken from __fn_dyn1 unless that slot holds
			// Runtime.undefined, then cast to the view task type. An argument of any other type
			// makes the cast throw.
			global::hxasync.Task<global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView> task = ((global::hxasync.Task<global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// Cancellation also takes this path and passes whatever get_error returns. The
				// early return keeps promise from also being resolved.
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// initWithView runs before setResult, so anyone awaiting promise receives a presenter
			// already bound to its view.
			this.presenter.initWithView(task.get_result().@value);
			this.promise.setResult(this.presenter);
			return null;
		}
		
		
		public global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter presenter;
		
		public global::haxe.lang.Function reject;
		
		public global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter> promise;
		
	}
}
