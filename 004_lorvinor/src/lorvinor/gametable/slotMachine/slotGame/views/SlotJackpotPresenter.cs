/*
 * Presenter that writes the formatted jackpot value into the slot machine view and keeps it in
 * step with the jackpot model. initWithView must come first: it stores the view, subscribes to
 * jackpotValueUpdated and shows the current value. setValueAndBlockUntillSignal shows a fixed
 * value and sets _blocked, so model updates are ignored until the given signal fires once. When it
 * fires, the helper function clears the flag, shows the model value again and completes the
 * returned task. Dispose unsubscribes.
 */
namespace lorvinor.gametable.slotMachine.slotGame.views
{
	/// <summary>
	/// Shows the slot's jackpot in the slot machine view and follows the jackpot model. While the
	/// total-win animation holds the panel (setValueAndBlockUntillSignal), the model's updates are
	/// not shown; when the given signal fires the panel shows the model's value again.
	/// </summary>
	public class SlotJackpotPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::lorvinor.gametable.slotMachine.slotGame.views.IJackpotPanel
	{
		/// <summary>
		/// The empty-object constructor leaves the model and formatter null.
		/// </summary>
		public SlotJackpotPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotJackpotPresenter(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel model, global::lorvinor.formatting.amount.IAmountFormatter formatter)
		{
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter.__hx_ctor_lorvinor_gametable_slotMachine_slotGame_views_SlotJackpotPresenter(this, model, formatter);
		}
		
		
		public static void __hx_ctor_lorvinor_gametable_slotMachine_slotGame_views_SlotJackpotPresenter(global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter __hx_this, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel model, global::lorvinor.formatting.amount.IAmountFormatter formatter)
		{
			__hx_this._model = model;
			__hx_this._formatter = formatter;
			__hx_this._blocked = false;
		}
		
		
		public global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view;
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel _model;
		
		public global::lorvinor.formatting.amount.IAmountFormatter _formatter;
		
		/// <summary>
		/// True from setValueAndBlockUntillSignal until its unblock signal fires; while it is true,
		/// onJackpotValueUpdated does nothing.
		/// </summary>
		public bool _blocked;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual void initWithView(object view)
		{
			// The untyped entry casts and forwards; a view of any other type fails the cast.
			this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			this.view = view;
			// Dispose removes this subscription by building a closure with the same target and
			// name.
			this._model.jackpotValueUpdated.@add(new global::haxe.lang.Closure(this, "onJackpotValueUpdated", 2087965153));
			this.showValue(this._model.jackpotValue);
		}
		
		
		public virtual global::System.Type getViewType()
		{
			// Always throws, so this presenter works only with a view handed to initWithView.
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("This presenter should be used with provided view."));
		}
		
		
		public virtual void onJackpotValueUpdated(object cause)
		{
			if ( ! (this._blocked) )
			{
				// Updates during a block are dropped, not queued; the unblock step reads the
				// model's latest value instead.
				this.showValue(this._model.jackpotValue);
			}
			
		}
		
		
		public virtual void showValue(double @value)
		{
			// view must already be set by initWithView, because every call goes through it.
			this.view.txtJackpot.FormattedTextLine.Text = this._formatter.format(@value, null);
		}
		
		
		public virtual global::hxasync.Task<global::Unit> setValueAndBlockUntillSignal(double @value, global::momo.signals.SignalBase0 unblockSignal)
		{
			// No cancellation source is given, so the returned task ends only when the signal
			// fires.
			global::hxasync.TaskCompletionSource<global::Unit> completion = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			// A second call while blocked shows its own value and adds another one-shot listener;
			// the first of them to fire clears the flag for both.
			this._blocked = true;
			this.showValue(@value);
			unblockSignal.addOnce(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter_setValueAndBlockUntillSignal_58__Fun(completion, this));
			return completion.task;
		}
		
		
		public virtual void Dispose()
		{
			this._model.jackpotValueUpdated.@remove(new global::haxe.lang.Closure(this, "onJackpotValueUpdated", 2087965153));
		}
	}
}
