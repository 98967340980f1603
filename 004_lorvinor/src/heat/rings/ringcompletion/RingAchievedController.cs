/*
 * onInitialize builds the view and its PopupViewHolder and fills them from ringId and
 * jackpotPrize, so both fields must hold their values before it runs; changing them later does not
 * update the view. handleEvent turns the show event into a call to show, which starts the
 * viewContext display and chains continuations onto its task. The first continuation,
 * RingAchievedController_show_33__Fun, calls complete once that task ends without a fault or
 * cancellation. onClaimClicked plays the claim state and calls doClose on the holder. onDispose
 * undoes the click subscription and disposes the holder, so it relies on onInitialize having run.
 */
namespace heat.rings.ringcompletion {
	/// <summary>
	/// The popup of an achieved ring: the ring, its jackpot prize and a claim button. It is built
	/// with the ring id and the jackpot (set before it is initialized), waits for
	/// ShowRingAchievedAnimationPopupEvent to show the popup, and ends when the prize is claimed.
	/// </summary>
	public class RingAchievedController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable {
		public RingAchievedController(global::britevex.shared.UIFactory uiFactory, global::lorvinor.sound.SoundController soundController, global::lorvinor.formatting.amount.IAmountFormatter amountFormatter) {
			this._uiFactory = uiFactory;
			this._soundController = soundController;
			this._amountFormatter = amountFormatter;
		}
		
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::lorvinor.formatting.amount.IAmountFormatter _amountFormatter;
		
		/// <summary>
		/// Chooses the ring look in showRing; it is read only in onInitialize.
		/// </summary>
		public int ringId;
		
		/// <summary>
		/// The prize shown as text; it is converted to double for the formatter, for example 250000
		/// becomes 250000.0, and is formatted with default options.
		/// </summary>
		public int jackpotPrize;
		
		/// <summary>
		/// Created in onInitialize and used by show, onClaimClicked and onDispose, which all assume
		/// it is already set.
		/// </summary>
		public global::lorvinor.presenters.popup.PopupViewHolder<global::Unit, global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView> _popup;
		
		public override void onInitialize() {
			global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView view = this._uiFactory.createAndInitialize<global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView>(typeof(global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView));
			// The holder wraps the view together with its contentManager and the sound controller;
			// show passes this holder to viewContext.
			this._popup = new global::lorvinor.presenters.popup.PopupViewHolder<global::Unit, global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView>(view, view.contentManager, this._soundController);
			// Sets the view's EmptyPopup state before the ring and the prize are filled in.
			view.ringUnlockedPopup_EmptyPopup();
			this.showRing(view, this.ringId);
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (view.txtPrize) ).FormattedTextLine.Text = this._amountFormatter.format(((double) (this.jackpotPrize) ), default(global::lorvinor.formatting.amount.AmountFormatOptions));
			// onDispose removes this subscription using the same method group.
			view.btnClaim.Clicked += this.onClaimClicked;
		}
		
		
		/// <summary>
		/// Rings 1 to 5 have their own look; another id leaves the ring empty.
		/// </summary>
		public virtual void showRing(global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView view, int ringId) {
			// For example, ringId 0 or 6 falls to the default case and calls ring_Empty.
			switch (ringId) {
				case 1:
				{
					view.ring_Ring1();
					break;
				}
				
				
				case 2:
				{
					view.ring_Ring2();
					break;
				}
				
				
				case 3:
				{
					view.ring_Ring3();
					break;
				}
				
				
				case 4:
				{
					view.ring_Ring4();
					break;
				}
				
				
				case 5:
				{
					view.ring_Ring5();
					break;
				}
				
				
				default:
				{
					view.ring_Empty();
					break;
				}
				
			}
			
		}
		
		
		public override bool handleEvent(global::core.controllers.infra.events.IEvent e) {
			// Only this event is consumed; returning false for every other event leaves it
			// unhandled here.
			if (( e is global::heat.rings.ringcompletion.ShowRingAchievedAnimationPopupEvent )) {
				this.show();
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Shows the popup in the view context; when it closes the controller ends. Nobody awaits
		/// this, so an error ends up logged.
		/// </summary>
		public virtual void show() {
			// _gthis lets the continuation reach this controller so that it can call complete.
			global::heat.rings.ringcompletion.RingAchievedController _gthis = this;
			global::heat.rings.ringcompletion.RingAchievedController_show_535__Fun __hx_close_fun;
			// One RingAchievedController_show_535__Fun is created on first use, stored in the
			// static __hx_current and reused by every later call.
			if (( global::heat.rings.ringcompletion.RingAchievedController_show_535__Fun.__hx_current == null )) {
				__hx_close_fun = new global::heat.rings.ringcompletion.RingAchievedController_show_535__Fun();
				global::heat.rings.ringcompletion.RingAchievedController_show_535__Fun.__hx_current = __hx_close_fun;
			}
			else {
				__hx_close_fun = global::heat.rings.ringcompletion.RingAchievedController_show_535__Fun.__hx_current;
			}
			
			// The error function wraps that close function; both the catch below and the
			// continuations report failures through it.
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::heat.rings.ringcompletion.RingAchievedController_show_366__Fun(__hx_close_fun)) );
			try {
				// The ShowPopup state is set on the view before the display starts.
				this._popup.view.ringUnlockedPopup_ShowPopup();
				// The display runs under this controller's stop token, with default showing
				// behavior and a false Null<bool> as the last option.
				global::hxasync.Task<global::core.OperationResult<global::Unit>> __hx_async_show = this.viewContext.show<global::Unit>(this._popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), new global::haxe.lang.Null<bool>(false, true)).getAwaiter();
				// Two continuations run in order after the display task; both receive the error
				// function, and the first also receives the controller.
				global::hxasync.tools.AsyncCallStack.csWrap(__hx_async_show).continueWith<object>(new global::heat.rings.ringcompletion.RingAchievedController_show_33__Fun(_gthis, __hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::heat.rings.ringcompletion.RingAchievedController_show_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e) {
				// An exception thrown synchronously here is stored, unwrapped to its obj when it
				// is a HaxeException, and passed to the error function, so show itself does not
				// throw.
				global::haxe.lang.Exceptions.exception = __hx_e;
				object exc = ((object) (__hx_e) );
				if (( exc is global::haxe.lang.HaxeException )) {
					exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
				}
				
				__hx_tce_error.__hx_invoke1_o(0.0, exc);
			}
			
		}
		
		
		public virtual void onClaimClicked() {
			// The ClaimPrize state is played before the holder is closed with Unit.NOTHING as the
			// popup's result.
			this._popup.view.ringUnlockedPopup_ClaimPrize();
			this._popup.doClose(global::Unit.NOTHING);
		}
		
		
		public override void onDispose() {
			this._popup.view.btnClaim.Clicked -= this.onClaimClicked;
			((global::Evtero.Components.GameComponent) (this._popup) ).Dispose();
		}
		
		
	}
}
