/*
 * Controller for the room-unlocked popup. The presenter is built in onInitialize, and its popup is
 * shown in onStart. onPopupClosed completes with Unit once the show task ends. The controller also
 * implements IUiBlockingController.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The popup that tells the player a room was unlocked; it ends when the player closes it.
	/// </summary>
	public class RoomUnlockPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::Unit>, global::hxautofac.IInjectable, global::lorvinor.controllers.IUiBlockingController
	{
		public RoomUnlockPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.presenters.popup.RoomUnlockPopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_Unit_heat_views_lobby_popups_roomUnlocked_SceneRoomUnlockedView_pf_presenters_popup_RoomUnlockPopupPresenter(typeof(global::lorvinor.presenters.popup.RoomUnlockPopupPresenter));
		}

		public override void onStart()
		{
			// The continuation returns Unit, so continueWith is typed with Unit here rather than
			// object.
			this.viewContext.show<global::Unit>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public override void onDispose()
		{
			this._presenter.Dispose();
		}

		public virtual global::Unit onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::Unit>> task)
		{
			// The task is not inspected: a fault, a cancellation and a normal close all complete
			// the same way.
			this.complete(global::Unit.NOTHING);
			return global::Unit.NOTHING;
		}
	}
}
