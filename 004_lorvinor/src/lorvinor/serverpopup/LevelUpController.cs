/*
 * Runs a level-up popup as a child controller and turns its outcome into a ServerPopupResult.
 * setupData must be called before start, because onStart reads the level and the award from the
 * stored popup. The child gets a LevelUpData carrying the player's real balance. onPopupClosed
 * removes it, disposes it and completes, passing the stored popup back in every result so the
 * caller knows which server popup ended.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// A level-up server popup: the level-up popup shows the level reached ("cl") and its award
	/// ("ra") over the player's balance; it ends CLOSED, or TABLE_SELECTED with the table the
	/// popup offered (LevelUpPopupResult) when the player took it. stopShowing closes it early.
	/// </summary>
	public class LevelUpController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.serverpopup.ServerPopupResult>, global::hxautofac.IInjectable
	{
		public LevelUpController(global::britevex.shared.ControllerFactory controllerFactory, global::britevex.shared.common.model.IBalance balance)
		{
			this._controllerFactory = controllerFactory;
			this._balance = balance;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::britevex.shared.common.model.IBalance _balance;

		/// <summary>
		/// Set by setupData; read in onStart and returned in the result.
		/// </summary>
		public global::lorvinor.serverpopup.IServerPopup _popup;

		/// <summary>
		/// Null until onStart builds it, which is why stopShowing checks it first.
		/// </summary>
		public global::lorvinor.controllers.popup.LevelUpPopupController _popupController;

		public virtual void setupData(global::lorvinor.serverpopup.IServerPopup popup)
		{
			this._popup = popup;
		}

		public override void onStart()
		{
			// A missing "cl" or "ra" field defaults to "0", which gives level 0 and award 0.
			int level = global::Std.parseInt(this._popup.getField("cl", "0")).@value;
			double award = global::Std.parseFloat(this._popup.getField("ra", "0"));
			this._popupController = this._controllerFactory.createEx<global::lorvinor.controllers.popup.LevelUpPopupController>(typeof(global::lorvinor.controllers.popup.LevelUpPopupController), null).withContext(this.viewContext).build();
			this._popupController.setupData(new global::lorvinor.gametable.levelUp.LevelUpData(level, award, this._balance.get_realBalance()));
			this.addController(this._popupController);
			this._popupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::lorvinor.gametable.levelUp.LevelUpPopupResult> task)
		{
			this.removeController(this._popupController);
			this._popupController.Dispose();
			// A faulted or cancelled child gives no result, and the check below then ends as
			// CLOSED.
			global::lorvinor.gametable.levelUp.LevelUpPopupResult result = ( task.get_isFaulted() || task.get_isCancelled() ) ? null : task.get_result().@value;
			// Only TABLE_SELECTED passes on the child's result. For example, a plain close gives
			// CLOSED with null data.
			if (result != null && result.type == global::lorvinor.gametable.levelUp.LevelUpPopupResultType.TABLE_SELECTED)
			{
				this.complete(new global::lorvinor.serverpopup.ServerPopupResult(result, global::lorvinor.serverpopup.ServerPopupResultType.TABLE_SELECTED, this._popup));
				return;
			}
			this.complete(new global::lorvinor.serverpopup.ServerPopupResult(null, global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, this._popup));
		}

		public virtual void stopShowing()
		{
			// Called before onStart has built the child, this does nothing.
			if (this._popupController != null)
			{
				this._popupController.stopShowing();
			}
		}
	}
}
