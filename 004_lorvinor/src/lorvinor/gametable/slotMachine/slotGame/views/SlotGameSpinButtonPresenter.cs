/*
 * Drives the slot scene's spin button. It chooses the button's look and enabled flag from the
 * spin-button model's state, plays sounds on click, release and hover, and passes clicks to the
 * model. initWithView creates a SoundsSlotView through the UI factory, adds it as a child of the
 * view, hooks the button's Clicked and EventOccured events, subscribes to the state and
 * free-spin-count signals, and draws the button once. Dispose removes the sound child and unhooks
 * the same handlers.
 */
using System;
using heat.views.common.commonSounds;
using heat.views.ext.slotMachine.slot;
using momo.system;
using Evtero.Components;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.presenters;
using lorvinor.sound;
using britevex.shared;

namespace lorvinor.gametable.slotMachine.slotGame.views
{
	public class SlotGameSpinButtonPresenter : global::haxe.lang.HxObject, hxautofac.IInjectable, IDisposable, IPresenter<object>, IPresenter
	{
		/// <summary>
		/// Removal mode passed to RemoveChild when Dispose detaches the sounds view.
		/// </summary>
		private const ComponentRemoveMode SoundsRemoveMode = (ComponentRemoveMode)2;

		public SceneSlotMachineView view;

		public ISlotGameSpinButtonModel _model;
		public ISlotFreeSpinModel _freeSpinModel;
		public LongTapEventFilter _spinButtonTouchFilter;
		public UIFactory _uiFactory;
		public SoundsSlotView _sounds;
		public GenericSoundsPresenter _genericSounds;

		public SlotGameSpinButtonPresenter(
			ISlotGameSpinButtonModel model,
			SoundController soundController,
			UIFactory uiFactory,
			ISlotFreeSpinModel freeSpinModel
		)
		{
			_model = model;
			_uiFactory = uiFactory;
			// Fetched once at construction. Its view is later cast to SoundsGenericView to play
			// the hover sound.
			_genericSounds = soundController.getGenericSound("POPUP");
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
			// The sounds view must exist before the handlers are hooked, since both button
			// handlers play its sounds.
			_sounds = _uiFactory.createAndInitialize<SoundsSlotView>(typeof(SoundsSlotView));
			view.AddChild(_sounds);
			view.btnSpin.Clicked += onSpinButtonClicked;
			view.btnSpin.EventOccured += onSpinButtonEvent;
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "spinButtonStateChanged", 611198551, true))).add(new global::haxe.lang.Closure(this, "onSpinButtonStateChanged", 1591495382));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_freeSpinModel, "freeSpinCountChanged", 743683475, true))).add(new global::haxe.lang.Closure(this, "onFreeSpinCountChanged", 1431792722));
			updateView();
		}

		public virtual System.Type getViewType()
		{
			throw global::haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException("This presenter should be used with provided view."));
		}

		public virtual void Dispose()
		{
			view.RemoveChild(_sounds, SoundsRemoveMode);
			view.btnSpin.Clicked -= onSpinButtonClicked;
			view.btnSpin.EventOccured -= onSpinButtonEvent;
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_model, "spinButtonStateChanged", 611198551, true))).remove(new global::haxe.lang.Closure(this, "onSpinButtonStateChanged", 1591495382));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_freeSpinModel, "freeSpinCountChanged", 743683475, true))).remove(new global::haxe.lang.Closure(this, "onFreeSpinCountChanged", 1431792722));
		}

		public virtual void onSpinButtonEvent(ContainerNode container, Event e)
		{
			var button = container as AbstractButtonNode;
			if (button != null)
			{
				var touchEvent = e as TouchEvent;
				// The release sound needs all three conditions: the event is a TouchEvent, the
				// button is Checked, and the touch location lies inside the button. A touch that
				// ends outside the button plays nothing.
				bool isReleasedInside = touchEvent != null && button.Checked && button.IsInPoint(touchEvent.Touch.Location);
				if (isReleasedInside)
				{
					_sounds.sndSpinReleaseSound.Play();
				}
				var hoverEvent = e as HoverEvent;
				// Only a hover event whose Hover is true plays the sound; a hover event with Hover
				// false stays silent.
				if (hoverEvent != null && hoverEvent.Hover)
				{
					((SoundsGenericView)_genericSounds.view).genericButtonHoverSound.Play();
				}
			}
		}

		public virtual void onSpinButtonClicked()
		{
			_sounds.sndSpinClickSound.Play();
			// The click sound plays first. The presenter never picks the action itself; the model
			// decides it from its own state.
			_model.performActualButtonAction();
		}

		public virtual void onSpinButtonStateChanged()
		{
			updateView();
		}

		public virtual void onFreeSpinCountChanged()
		{
			updateView();
		}

		public virtual void updateView()
		{
			// Each listed state sets both a visual and the Disabled flag. Regular and free-spin
			// stop states share the same stop visuals, and an index outside 0 to 8 leaves the
			// button unchanged.
			switch (_model.get_spinButtonState().index)
			{
				case 0: // RegularSpinEnabled
					view.btnSpin_UpSpin();
					view.btnSpin.Disabled = false;
					break;
				case 1: // RegularSpinNotEnoughMoneyDisabled
					view.btnSpin_DisNotEnoughChips();
					view.btnSpin.Disabled = true;
					break;
				case 2: // RegularSpinDisabled
					view.btnSpin_DisSpin();
					view.btnSpin.Disabled = true;
					break;
				case 3: // FreeSpinDisabled
					view.btnSpin_DisFreeSpin();
					view.btnSpin.Disabled = true;
					break;
				case 4: // FreeSpinEnabled
					view.btnSpin_UpFreeSpin();
					view.btnSpin.Disabled = false;
					break;
				case 5: // RegularSpinStopEnabled
				case 6: // FreeSpinStopEnabled
					view.btnSpin_UpStop();
					view.btnSpin.Disabled = false;
					break;
				case 7: // RegularSpinStopDisabled
				case 8: // FreeSpinStopDisabled
					view.btnSpin_DisStop();
					view.btnSpin.Disabled = true;
					break;
			}
		}
	}
}
