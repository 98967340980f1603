/*
 * Presenter for the login gate popup, bound to a splash transition view. The base class decides
 * when each hook runs, and every override here forwards to that view.
 */
using System;
namespace lorvinor.presenters {
	public class GatesLoginPopupPresenter : global::lorvinor.presenters.BaseGatesPopupPresenter {
		public GatesLoginPopupPresenter() {
		}
		public override global::Evtero.Scene.V3.ControlNode getTransition() {
			return this.getView().transition;
		}
		
		
		public override global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.popups.transition.SceneSplashTransitionView);
		}
		
		
		/// <summary>
		/// The cast fails if the popup holds a view of any other type.
		/// </summary>
		public virtual global::heat.views.lobby.popups.transition.SceneSplashTransitionView getView() {
			return ((global::heat.views.lobby.popups.transition.SceneSplashTransitionView) (this.popup.view) );
		}
		
		
		public override void showCloseGateAnimation() {
			this.getView().transition_Close();
		}
		
		
		public override void showOpenGateAnimation() {
			this.getView().transition_Open();
		}
		
		
	}
}
