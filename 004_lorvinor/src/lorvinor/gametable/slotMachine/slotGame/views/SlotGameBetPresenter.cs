/*
 * Keeps the slot scene's total-bet text and plus/minus buttons in step with the current-bet model,
 * and sends button taps back to that model. initWithView must run first: it stores the view,
 * subscribes to the bet, spin-button and free-spin signals, and wraps each button in a
 * LongTapEventFilter. A short tap then steps the bet by one, and a long tap jumps to the maximum
 * or minimum. In the two free-spin states both buttons are forced disabled and the model sets up
 * the free-spin bet; in every other state, button availability comes from the model. Dispose
 * removes the same handlers and releases the filters.
 */
using System;
using heat.views.ext.slotMachine.slot;
using momo.system;
using lorvinor.formatting.amount;
using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.presenters;

namespace lorvinor.gametable.slotMachine.slotGame.views
{
	public class SlotGameBetPresenter : global::haxe.lang.HxObject, hxautofac.IInjectable, IDisposable, IPresenter<object>, IPresenter
	{
		/// <summary>
		/// Stays null until initWithView runs, and update and every handler dereference it, so no
		/// subscribed signal may fire before then.
		/// </summary>
		public SceneSlotMachineView view;

		public ISlotGameCurrentBetModel _model;
		public IAmountFormatter _amountFormatter;
		public ISlotGameSpinButtonModel _spinButtonModel;
		public ISlotFreeSpinModel _freeSpinModel;
		/// <summary>
		/// Both filters are created in initWithView and set to null in Dispose, so a second Dispose
		/// skips them.
		/// </summary>
		public LongTapEventFilter _betUpTouchFilter;
		public LongTapEventFilter _betDownTouchFilter;

		public SlotGameBetPresenter(ISlotGameCurrentBetModel model, IAmountFormatter amountFormatter, ISlotGameSpinButtonModel spinButtonModel, ISlotFreeSpinModel freeSpinModel)
		{
			_model = model;
			_amountFormatter = amountFormatter;
			_spinButtonModel = spinButtonModel;
			_freeSpinModel = freeSpinModel;
		}

		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}

		public virtual void initWithView(object view)
		{
			// A view of any other type fails the cast and throws InvalidCastException.
			initWithView((SceneSlotMachineView)view);
		}

		public virtual void initWithView(SceneSlotMachineView view)
		{
			this.view = view;
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "currentBetChanged", 837771580, true))).add(new global::haxe.lang.Closure(this, "onCurrentBetChanged", 1796312349));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "betUpAvailabilityChanged", 302593709, true))).add(new global::haxe.lang.Closure(this, "onBetUpAvailabilityChanged", 1604892908));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "betDownAvailabilityChanged", 1699823302, true))).add(new global::haxe.lang.Closure(this, "onBetDownAvailabilityChanged", 2072317637));

			this._betUpTouchFilter = new LongTapEventFilter(view.btnPlus);
			this._betUpTouchFilter.onTap.add(new global::haxe.lang.Closure(this, "onBetUpClicked", 644702650));
			this._betUpTouchFilter.onLongTap.add(new global::haxe.lang.Closure(this, "onBetUpLongTouch", 1840486006));

			this._betDownTouchFilter = new LongTapEventFilter(view.btnMinus);
			this._betDownTouchFilter.onTap.add(new global::haxe.lang.Closure(this, "onBetDownClicked", 1730156051));
			this._betDownTouchFilter.onLongTap.add(new global::haxe.lang.Closure(this, "onBetDownLongTouch", 1203688207));

			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_spinButtonModel, "spinButtonStateChanged", 611198551, true))).add(new global::haxe.lang.Closure(this, "onSpinButtonStateChanged", 1591495382));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_freeSpinModel, "freeSpinCountChanged", 743683475, true))).add(new global::haxe.lang.Closure(this, "onFreeSpinCountChanged", 1431792722));
			// Calling the handler directly makes the buttons match the current spin state at start
			// instead of waiting for the first signal. In the non-free-spin states it already
			// calls update, so update then runs a second time.
			onSpinButtonStateChanged();
			update();
		}

		public virtual System.Type getViewType()
		{
			// The presenter cannot build its own view; it only works with a view handed to
			// initWithView.
			throw global::haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException("This presenter should be used with provided view."));
		}

		public virtual void Dispose()
		{
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "currentBetChanged", 837771580, true))).remove(new global::haxe.lang.Closure(this, "onCurrentBetChanged", 1796312349));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "betUpAvailabilityChanged", 302593709, true))).remove(new global::haxe.lang.Closure(this, "onBetUpAvailabilityChanged", 1604892908));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "betDownAvailabilityChanged", 1699823302, true))).remove(new global::haxe.lang.Closure(this, "onBetDownAvailabilityChanged", 2072317637));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_spinButtonModel, "spinButtonStateChanged", 611198551, true))).remove(new global::haxe.lang.Closure(this, "onSpinButtonStateChanged", 1591495382));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_freeSpinModel, "freeSpinCountChanged", 743683475, true))).remove(new global::haxe.lang.Closure(this, "onFreeSpinCountChanged", 1431792722));
			// The filters exist only after initWithView has set the view, so they are released
			// only when a view was attached.
			if (view != null)
			{
				if (this._betUpTouchFilter != null)
				{
					this._betUpTouchFilter.onTap.remove(new global::haxe.lang.Closure(this, "onBetUpClicked", 644702650));
					this._betUpTouchFilter.onLongTap.remove(new global::haxe.lang.Closure(this, "onBetUpLongTouch", 1840486006));
					this._betUpTouchFilter.Dispose();
					this._betUpTouchFilter = null;
				}
				if (this._betDownTouchFilter != null)
				{
					this._betDownTouchFilter.onTap.remove(new global::haxe.lang.Closure(this, "onBetDownClicked", 1730156051));
					this._betDownTouchFilter.onLongTap.remove(new global::haxe.lang.Closure(this, "onBetDownLongTouch", 1203688207));
					this._betDownTouchFilter.Dispose();
					this._betDownTouchFilter = null;
				}
			}
		}

		public virtual void onCurrentBetChanged()
		{
			update();
		}

		public virtual void onBetUpAvailabilityChanged()
		{
			update();
		}

		public virtual void onBetDownAvailabilityChanged()
		{
			update();
		}

		public virtual void update()
		{
			// The bet text is refreshed in every state, including free spins.
			view.txtTotalBet.FormattedTextLine.Text = _amountFormatter.format(_model.get_currentBet().value, null);

			// In the free-spin states the Disabled flags are left as they are, so the true values
			// set by updateViewOnSpinChange survive. For example, in state 4 with bet-up
			// available, btnPlus stays disabled.
			switch (_spinButtonModel.get_spinButtonState().index)
			{
				case 3: // FreeSpinDisabled
				case 4: // FreeSpinEnabled
					break;
				default:
					// Each flag is the negation of availability: when get_isBetUpAvailable returns
					// false, btnPlus becomes disabled.
					view.btnPlus.Disabled = !_model.get_isBetUpAvailable();
					view.btnMinus.Disabled = !_model.get_isBetDownAvailable();
					break;
			}
		}

		public virtual void onBetUpClicked()
		{
			_model.betUp();
		}

		/// <summary>
		/// A long tap goes straight to maxBetUp instead of repeating betUp.
		/// </summary>
		public virtual void onBetUpLongTouch()
		{
			_model.maxBetUp();
		}

		public virtual void onBetDownClicked()
		{
			_model.betDown();
		}

		public virtual void onBetDownLongTouch()
		{
			_model.minBetDown();
		}

		public virtual void onSpinButtonStateChanged()
		{
			updateViewOnSpinChange();
		}

		public virtual void onFreeSpinCountChanged()
		{
			updateViewOnSpinChange();
		}

		public virtual void updateViewOnSpinChange()
		{
			// On entering free spins, setupFreeSpinBet runs last. If it raises currentBetChanged,
			// update still leaves both buttons disabled because the state is still a free-spin
			// one.
			switch (_spinButtonModel.get_spinButtonState().index)
			{
				case 3: // FreeSpinDisabled
				case 4: // FreeSpinEnabled
					view.btnMinus.Disabled = true;
					view.btnMinus_Dis();
					view.btnPlus.Disabled = true;
					view.btnPlus_Dis();
					_model.setupFreeSpinBet();
					break;
				default:
					// On leaving free spins, the up visuals come back, and update then recomputes
					// Disabled from the model so the buttons do not stay disabled.
					view.btnMinus_Up();
					view.btnPlus_Up();
					update();
					break;
			}
		}
	}
}
