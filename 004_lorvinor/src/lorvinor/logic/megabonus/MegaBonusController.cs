namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs one megabonus: reads the wheel settings, shows the wheel popup with them and, once the
	/// popup has closed, refreshes the megabonus state and ends SUCCESSFULL, or ERROR when the spin
	/// or the collect failed. It covers the lobby while it runs.
	/// </summary>
	public class MegaBonusController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.megabonus.MegaBonusPopupResultType>, global::hxautofac.IInjectable, global::lorvinor.controllers.IUiBlockingController
	{
		public MegaBonusController(global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper megabonusConfig, global::britevex.shared.IControllerFactory controllerFactory)
		{
			this._megabonusService = megabonusService;
			this._megabonusConfig = megabonusConfig;
			this._controllerFactory = controllerFactory;
		}

		public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;

		public global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper _megabonusConfig;

		public global::britevex.shared.IControllerFactory _controllerFactory;

		public global::heat.megabonus.MegaBonusPopupController _popupController;

		public global::heat.megabonus.data.WheelData _wheelData;

		public global::hxasync.cancellation.CancellationToken _initializeToken;

		public bool _failed;

		/// <summary>
		/// The settings request and the popup build both have to succeed, or the build of this
		/// controller fails with their error.
		/// </summary>
		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			this._initializeToken = cancellationToken;
			return this._megabonusService.getMegabonusSettings().continueWithTask<global::Unit>(new global::haxe.lang.Closure(this, "onSettingsLoaded", 1969525447), null, null);
		}

		/// <summary>
		/// The wheel shows the settings' segments with the streak and any spin the service already
		/// knows of, so a spin made earlier and not yet collected stops where it landed.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onSettingsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.megabonusservice.data.MegabonusSettingsDto> task)
		{
			if (task.get_isFaulted())
			{
				return global::hxasync.Task<object>.forError<global::Unit>(task.get_error());
			}
			if (task.get_isCancelled())
			{
				return global::hxasync.Task<object>.cancelled<global::Unit>();
			}
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusSettingsDto settings = task.get_result().@value;
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusInfoDto info = this._megabonusService.get_megabonusInfo();
			this._wheelData = new global::heat.megabonus.data.WheelData(settings.segments, this._megabonusConfig.getPromoImageBaseUrl(), (info != null) ? info.dailyStreak : null, settings.dailyStreakDays, (info != null) ? info.spinResult : null);
			return this._controllerFactory.createEx<global::heat.megabonus.MegaBonusPopupController>(typeof(global::heat.megabonus.MegaBonusPopupController), null).@set(new global::haxe.lang.Closure(this, "setupPopupController", 912507883)).withContext(this.viewContext).buildAsync(this._initializeToken).onSuccess<global::Unit>(new global::haxe.lang.Closure(this, "onPopupControllerBuilt", 127664885), null, null);
		}

		public virtual void setupPopupController(global::heat.megabonus.MegaBonusPopupController popupController)
		{
			popupController.setupData(this._wheelData);
		}

		public virtual global::Unit onPopupControllerBuilt(global::hxasync.Task<global::heat.megabonus.MegaBonusPopupController> task)
		{
			this._popupController = task.get_result().@value;
			return global::Unit.NOTHING;
		}

		public override void onStart()
		{
			this.addController(this._popupController);
			this._popupController.get_result().continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		/// <summary>
		/// The state is read again whatever the popup's end, so the lobby's indicator shows the
		/// next timer, or the bonus still waiting after a failed spin.
		/// </summary>
		public virtual global::Unit onPopupClosed(global::hxasync.Task<global::heat.megabonus.data.MegaBonusPopupResult> task)
		{
			this.removeController(this._popupController);
			this._failed = task.get_isFaulted() || task.get_isCancelled() || this._popupController._error != null;
			this._megabonusService.updateState().continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onStateUpdated", 89729001), null, null);
			return global::Unit.NOTHING;
		}

		public virtual global::Unit onStateUpdated(global::hxasync.Task<global::Unit> task)
		{
			this.complete(this._failed ? global::heat.megabonus.MegaBonusPopupResultType.ERROR : global::heat.megabonus.MegaBonusPopupResultType.SUCCESSFULL);
			return global::Unit.NOTHING;
		}
	}
}
