/*
 * Hands out one spinner overlay shared by all callers, built lazily from the injected game, UI
 * factory and screen controller. A new one is built once the previous overlay has been disposed.
 */
using System;
namespace lorvinor.presenters {
	public class SpinnerOverlayFactory : global::hxautofac.IInjectable, global::System.IDisposable {
		static SpinnerOverlayFactory() {
			lorvinor.presenters.SpinnerOverlayFactory.BASE_DRAW_ORDER = -1;
		}
		public SpinnerOverlayFactory(global::Evtero.Game game, global::britevex.shared.UIFactory uiFactory, global::sydenor.common.screen.GameScreen screenController) {
			unchecked {
				this._game = game;
				this._uiFactory = uiFactory;
				this._screenController = screenController;
			}
		}
		public static int BASE_DRAW_ORDER;
		public global::Evtero.Game _game;
		public global::britevex.shared.UIFactory _uiFactory;
		public global::sydenor.common.screen.GameScreen _screenController;
		public global::lorvinor.presenters.SpinnerOverlay _spinner;
		public virtual global::lorvinor.presenters.SpinnerOverlay get_spinner() {
			// Only a newly built overlay gets draw order BASE_DRAW_ORDER (-1); a reused one keeps
			// whatever order it already has.
			if (( this._spinner == default(global::lorvinor.presenters.SpinnerOverlay) ) || this._spinner.IsDisposed) {
				this._spinner = new global::lorvinor.presenters.SpinnerOverlay(this._game, this._uiFactory, this._screenController);
				this._spinner.DrawOrder = lorvinor.presenters.SpinnerOverlayFactory.BASE_DRAW_ORDER;
			}
			
			// Every call, whether the overlay is new or reused, switches the spinner on, so a
			// caller that wants it hidden must turn it off afterwards.
			this._spinner.set_showSpinner(true);
			return this._spinner;
		}
		
		
		/// <summary>
		/// Disposes the overlay only if it exists, is not yet disposed and has no parent; an
		/// overlay still attached to a parent is left as it is.
		/// </summary>
		public virtual void Dispose() {
			if (( this._spinner != default(global::lorvinor.presenters.SpinnerOverlay) ) && ! (this._spinner.IsDisposed) && (this._spinner.Parent == default(object))) {
				( (global::Evtero.Components.GameComponent) (this._spinner) ).Dispose();
			}
			
		}
		
	}
}
