using System;
using heat.views.ext.slotMachine.slot;
using momo.system;
using lorvinor.formatting.amount;
using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.presenters;

namespace lorvinor.gametable.slotMachine.slotGame.views
{
	/// <summary>
	/// Shows the total bet and drives the plus and minus buttons, locking both while the spin
	/// button is in a free-spin state.
	/// </summary>
	public class SlotGameBetPresenter : global::haxe.lang.HxObject, hxautofac.IInjectable, IDisposable, IPresenter<object>, IPresenter
	{
		public SceneSlotMachineView view;

		public ISlotGameCurrentBetModel _model;
		public IAmountFormatter _amountFormatter;
		public ISlotGameSpinButtonModel _spinButtonModel;
		public ISlotFreeSpinModel _freeSpinModel;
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
			initWithView((SceneSlotMachineView)view);
		}

		public virtual void initWithView(SceneSlotMachineView view)
		{
			this.view = view;
			_model.currentBetChanged.add(onCurrentBetChanged);
			_model.betUpAvailabilityChanged.add(onBetUpAvailabilityChanged);
			_model.betDownAvailabilityChanged.add(onBetDownAvailabilityChanged);

			// A tap steps the bet by one level; a long tap jumps to the maximum or minimum bet.
			this._betUpTouchFilter = new LongTapEventFilter(view.btnPlus);
			this._betUpTouchFilter.onTap.add(onBetUpClicked);
			this._betUpTouchFilter.onLongTap.add(onBetUpLongTouch);

			this._betDownTouchFilter = new LongTapEventFilter(view.btnMinus);
			this._betDownTouchFilter.onTap.add(onBetDownClicked);
			this._betDownTouchFilter.onLongTap.add(onBetDownLongTouch);

			_spinButtonModel.spinButtonStateChanged.add(onSpinButtonStateChanged);
			_freeSpinModel.freeSpinCountChanged.add(onFreeSpinCountChanged);
			// Runs the spin-state check before the first update, so a presenter opened during free
			// spins starts with the bet buttons locked.
			onSpinButtonStateChanged();
			update();
		}

		public virtual System.Type getViewType()
		{
			throw global::haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException("This presenter should be used with provided view."));
		}

		public virtual void Dispose()
		{
			_model.currentBetChanged.remove(onCurrentBetChanged);
			_model.betUpAvailabilityChanged.remove(onBetUpAvailabilityChanged);
			_model.betDownAvailabilityChanged.remove(onBetDownAvailabilityChanged);
			_spinButtonModel.spinButtonStateChanged.remove(onSpinButtonStateChanged);
			_freeSpinModel.freeSpinCountChanged.remove(onFreeSpinCountChanged);
			// The touch filters exist only after initWithView, so they are torn down only when a
			// view was set.
			if (view != null)
			{
				if (this._betUpTouchFilter != null)
				{
					this._betUpTouchFilter.onTap.remove(onBetUpClicked);
					this._betUpTouchFilter.onLongTap.remove(onBetUpLongTouch);
					this._betUpTouchFilter.Dispose();
					this._betUpTouchFilter = null;
				}
				if (this._betDownTouchFilter != null)
				{
					this._betDownTouchFilter.onTap.remove(onBetDownClicked);
					this._betDownTouchFilter.onLongTap.remove(onBetDownLongTouch);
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
			// The bet text is refreshed in every state, including free spins, even when the
			// buttons are left alone.
			view.txtTotalBet.FormattedTextLine.Text = _amountFormatter.format(_model.get_currentBet().value, null);

			switch (_spinButtonModel.get_spinButtonState())
			{
				// During free spins the buttons were already disabled by updateViewOnSpinChange,
				// so availability changes must not enable them again.
				case SlotGameSpinButtonState.DisFreeSpin:
				case SlotGameSpinButtonState.FreeSpin:
					break;
				default:
					view.btnPlus.Disabled = !_model.get_isBetUpAvailable();
					view.btnMinus.Disabled = !_model.get_isBetDownAvailable();
					break;
			}
		}

		public virtual void onBetUpClicked()
		{
			_model.betUp();
		}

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
			switch (_spinButtonModel.get_spinButtonState())
			{
				case SlotGameSpinButtonState.DisFreeSpin:
				case SlotGameSpinButtonState.FreeSpin:
					// Both the Disabled flag and the disabled look are set, since the look methods
					// do not change input handling.
					view.btnMinus.Disabled = true;
					view.btnMinus_Dis();
					view.btnPlus.Disabled = true;
					view.btnPlus_Dis();
					// The model is asked to apply the free-spin bet each time a free-spin state or
					// count change arrives here.
					_model.setupFreeSpinBet();
					break;
				default:
					// Restores the normal look first; update then sets Disabled from bet-up and
					// bet-down availability.
					view.btnMinus_Up();
					view.btnPlus_Up();
					update();
					break;
			}
		}
	}
}
