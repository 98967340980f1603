/*
 * Shows and hides the slot scene's win lines as the reels change state. initWithView subscribes
 * hideWinLines to the win-lines model's onHideAll signal and onReelsStateChanged to the reels
 * model's stateChanged. When the reels reach AnimationSpinStopping, every line is hidden; at
 * AnimationSpinResultDisplaying, each win line in the model is shown by its lineID. Dispose
 * removes both subscriptions.
 */
using System;
using heat.views.ext.slotMachine.slot;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.presenters;

namespace lorvinor.gametable.slotMachine.slotGame.views
{
	public class SlotGameWinPresenter : global::haxe.lang.HxObject, hxautofac.IInjectable, IDisposable, IPresenter<object>, IPresenter
	{
		public SceneSlotMachineView view;

		public SlotGameWinLinesModel _model;
		public ISlotGameReelsModel _reelModel;

		public SlotGameWinPresenter(SlotGameWinLinesModel model, ISlotGameReelsModel reelModel)
		{
			_model = model;
			_reelModel = reelModel;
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
			_model.onHideAll.add(new global::haxe.lang.Closure(this, "hideWinLines", 1765229349));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_reelModel, "stateChanged", 174503651, true))).add(new global::haxe.lang.Closure(this, "onReelsStateChanged", 806125757));
		}

		public virtual void onReelsStateChanged()
		{
			// The state is read by field name on each change; any state other than the two tested
			// leaves the lines as they are.
			SlotGameReelsState state = (SlotGameReelsState) global::haxe.lang.Runtime.getField(_reelModel, "state", 67859985, true);
			if (state == SlotGameReelsState.AnimationSpinStopping)
			{
				hideWinLines();
			}
			else if (state == SlotGameReelsState.AnimationSpinResultDisplaying)
			{
				showWinLines();
			}
		}

		public virtual void showWinLines()
		{
			// With no winLines list nothing is shown, and lines hidden earlier stay hidden.
			if (_model.winLines == null) return;

			var winLines = _model.winLines;
			for (int i = 0; i < winLines.length; i++)
			{
				object winLine = winLines[i];
				switch ((int)haxe.lang.Runtime.getField_f(winLine, "lineID", 1822440655, true))
				{
					case 1: view.lines_ShowLine1(); break;
					case 2: view.lines_ShowLine2(); break;
					case 3: view.lines_ShowLine3(); break;
					case 4: view.lines_ShowLine4(); break;
					case 5: view.lines_ShowLine5(); break;
				}
			}
		}

		public virtual void hideWinLines()
		{
			view.lines_HideAll();
		}

		public virtual System.Type getViewType()
		{
			// As in the other presenters, the view must come through initWithView.
			throw global::haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException("This presenter should be used with provided view."));
		}

		public virtual void Dispose()
		{
			_model.onHideAll.remove(new global::haxe.lang.Closure(this, "hideWinLines", 1765229349));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(_reelModel, "stateChanged", 174503651, true))).remove(new global::haxe.lang.Closure(this, "onReelsStateChanged", 806125757));
		}
	}
}
