/*
 * Exit-confirmation popup that fills the system popup with localized texts. It keeps its cancel
 * handler registered on the navigation stack and re-registers it after every stack update. It
 * stops listening once it is cancelled or disposed.
 */
using Evtero;
using core;
using hxasync;
using hxasync.cancellation;
using momo.ext;
using momo.ext.actions;
using haxe.lang;
using lorvinor.text.generated;
using lorvinor.sound;
using britevex.shared;
using lorvinor.utils;
namespace lorvinor.presenters.popup
{

public class ExitGamePopupPresenter : SystemPopupPresenter
{

	public ExitGamePopupPresenter(SoundController soundController, INavigationStack navigationStack)
	{
		this._navigationStack = navigationStack;
		this._cancelHandler = new CancellableHandler(new Closure(this, "onCancel", 400614393));
	}
	#region fields

	public INavigationStack _navigationStack;
	public CancellableHandler _cancelHandler;

	#endregion //  fields

	public override void onInit()
	{
		base.onInit();
		
		this.setData(new SystemPopupData(LocalizedText_en.exitGamePopupHeader, LocalizedText_en.exitGamePopupMessage, LocalizedText_en.exitGamePopupConfirmButton, LocalizedText_en.exitGamePopupCancellButton));
		
		
		this.popup.setDrawOrder(2200);
		{
			// Registers the handler so a cancel on the navigation stack calls onCancel. It also
			// listens once for the next stack update.
			this._navigationStack.register(this._cancelHandler);
			
			((momo.signals.SignalBase0) Runtime.getField(this._navigationStack, "updated", 500154939, true)).addOnce(new Closure(this, "onNavigationStackUpdated", 1726206470));
		}
		
	}
	/// <summary>
	/// addOnce fires only once, so the listener is re-added here. Unregistering and registering
	/// again renews this popup's registration after each change to the stack.
	/// </summary>
	public virtual void onNavigationStackUpdated()
	{
		((momo.signals.SignalBase0) Runtime.getField(this._navigationStack, "updated", 500154939, true)).remove(new Closure(this, "onNavigationStackUpdated", 1726206470));
		
		this._navigationStack.unregister(this._cancelHandler);
		this._navigationStack.register(this._cancelHandler);
		
		((momo.signals.SignalBase0) Runtime.getField(this._navigationStack, "updated", 500154939, true)).addOnce(new Closure(this, "onNavigationStackUpdated", 1726206470));
	}
	/// <summary>
	/// Removes the update listener first, so a later stack change cannot register the handler again
	/// after cancel.
	/// </summary>
	public override void onCancel()
	{
		((momo.signals.SignalBase0) Runtime.getField(this._navigationStack, "updated", 500154939, true)).remove(new Closure(this, "onNavigationStackUpdated", 1726206470));
		
		base.onCancel();
	}
	/// <summary>
	/// Detaches the listener and the handler before the base cleanup.
	/// </summary>
	public override void dispose()
	{
		((momo.signals.SignalBase0) Runtime.getField(this._navigationStack, "updated", 500154939, true)).remove(new Closure(this, "onNavigationStackUpdated", 1726206470));
		
		this._navigationStack.unregister(this._cancelHandler);
		
		base.dispose();
	}
}
}
