/*
 * Puts the slot machine on the game table and keeps at most one slot game in it. setGameScene
 * builds the container on the table view, hooks updateGame to the start-info and asset-loading
 * signals, and starts asset loading when needed. Each updateGame call first tears down the current
 * game. Then, when both a start info and the assets are present, it opens a child Autofac scope
 * holding that game's models and presenters, resolves the root slot presenter and gives it a fresh
 * view inside the container. disposeGame undoes this in reverse order, and onDispose unhooks the
 * signals and drops the container.
 */
namespace lorvinor.gametable.slotMachine
{
	/// <summary>
	/// The slot machine as a feature of the table: the slot container with its button goes on the
	/// table's view, and once the start info is loaded and the slot's package is ready the slot game
	/// is put in the container, its models made from the start info in a scope of their own. A new
	/// start info replaces the game; none takes it away.
	/// </summary>
	public class SlotMachineController : global::sydenor.common.controllers.infra.ControllerBase, global::lorvinor.gametable.features.IGameTableFeatureController, global::hxautofac.IInjectable
	{
		public SlotMachineController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::Autofac.ILifetimeScope scope, global::britevex.shared.UIFactory uiFactory, global::lorvinor.gametable.slotMachine.resources.SlotMachineResourceMonitor resourceMonitor, global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel startGameModel, global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel containerModel, global::lorvinor.gametable.IGameTableModel gameTableModel, global::lorvinor.gametable.slotMachine.models.ITotalWinModel totalWinModel) : base()
		{
			this._presenterFactory = presenterFactory;
			this._scope = scope;
			this._uiFactory = uiFactory;
			this._resourceMonitor = resourceMonitor;
			this._startGameModel = startGameModel;
			this._containerModel = containerModel;
			this._gameTableModel = gameTableModel;
			this._totalWinModel = totalWinModel;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::Autofac.ILifetimeScope _scope;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.gametable.slotMachine.resources.SlotMachineResourceMonitor _resourceMonitor;
		
		public global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _startGameModel;
		
		public global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel _containerModel;
		
		public global::lorvinor.gametable.IGameTableModel _gameTableModel;
		
		public global::lorvinor.gametable.slotMachine.models.ITotalWinModel _totalWinModel;
		
		/// <summary>
		/// Made once by setGameScene and kept until onDispose; updateGame and onDispose use it
		/// without a null check, so setGameScene has to run first.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter _containerPresenter;
		
		/// <summary>
		/// Child scope of the current game, null while no game is shown; set together with
		/// _slotPresenter by updateGame and cleared by disposeGame.
		/// </summary>
		public global::Autofac.ILifetimeScope _gameScope;
		
		/// <summary>
		/// Root presenter of the current game, resolved from _gameScope; it is registered as
		/// externally owned, so disposeGame disposes it itself.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter _slotPresenter;
		
		public virtual void setGameScene(global::lorvinor.gametable.GameTableViewController scene)
		{
			this._containerPresenter = this._presenterFactory.createWithView_pf_gametable_slotMachine_views_SlotMachineContainerView_pf_gametable_slotMachine_views_SlotMachineContainerPresenter(typeof(global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter), scene.view);
			// Both signals lead to updateGame, so the game is built whether the start info or the
			// assets arrive last; they are hooked before loadResources so that a load finishing
			// during that call is not missed.
			this._startGameModel.startGameInfoChanged.@add(new global::haxe.lang.Closure(this, "updateGame", 2098454171));
			this._resourceMonitor.onAssetsLoadingFinished.@add(new global::haxe.lang.Closure(this, "updateGame", 2098454171));
			if ( ! (this._resourceMonitor.get_assetsReady()) )
			{
				this._resourceMonitor.loadResources();
			}
			
			// Covers the case where info and assets are already present and no signal will fire;
			// otherwise this call stops at the early return.
			this.updateGame();
		}
		
		
		public virtual void updateGame()
		{
			// Every call rebuilds from scratch, even for the same info object: the old presenter,
			// view and scope always go first.
			this.disposeGame();
			global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo info = this._startGameModel.startGameInfo;
			// The old game is already gone at this point, so with no info or no assets the
			// container stays empty until a later signal. Example: a start info that comes before
			// the package is loaded returns here, and the later onAssetsLoadingFinished call
			// builds the game.
			if (( ( info == null ) || ! (this._resourceMonitor.get_assetsReady()) ))
			{
				return;
			}
			
			// The lambda captures the local info, so the scope's models come from the info read at
			// this call; a later change arrives as a new updateGame call with a new scope.
			this._gameScope = this._scope.BeginLifetimeScope(new global::System.Action<global::Autofac.ContainerBuilder>((global::Autofac.ContainerBuilder builder) => this.registerGame(builder, info)));
			// Resolving in the game scope hands the presenter the per-game registrations from
			// registerGame; anything not registered there comes from the parent _scope.
			this._slotPresenter = global::Autofac.ResolutionExtensions.Resolve<global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter>(this._gameScope);
			global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view = this._uiFactory.createAndInitialize<global::heat.views.ext.slotMachine.slot.SceneSlotMachineView>(typeof(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView));
			// The view goes into the slot container before the presenter is bound to it;
			// disposeGame removes it from that same container.
			this._containerPresenter.get_slotContainer().AddChild(view);
			this._slotPresenter.initWithView(view);
		}
		
		
		/// <summary>
		/// The game's models are made from the start info; the cheat model is made with cheats off.
		/// </summary>
		public virtual void registerGame(global::Autofac.ContainerBuilder builder, global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo info)
		{
			// The bet and reels models are built by hand so that the jackpot and cheat models
			// below get the very instances registered under the interfaces.
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel bet = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel(info.paylinesAmounts, info.defaultBetIndex);
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel reels = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel(info.lastReels, info.currentReels);
			// With As<...>, Autofac exposes an instance only under the listed services, not under
			// its concrete type.
			global::Autofac.RegistrationExtensions.RegisterInstance(builder, bet).As<global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameCurrentBetModel>();
			global::Autofac.RegistrationExtensions.RegisterInstance(builder, reels).As<global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel>();
			global::Autofac.RegistrationExtensions.RegisterInstance(builder, new global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel(reels, false)).As<global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel>().As<global::lorvinor.gametable.slotMachine.slotGame.cheats.ISlotGameReelsCheatProviderModel>();
			global::Autofac.RegistrationExtensions.RegisterInstance(builder, new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel(info.progressiveStates, bet)).As<global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameJackpotModel>().As<global::lorvinor.gametable.slotMachine.slotGame.models.ISpinResultJackpotListener>();
			// Combines the table-wide models held by this controller with the per-game starting
			// balance.
			global::Autofac.RegistrationExtensions.RegisterInstance(builder, new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameUserBalanceModel(this._gameTableModel, this._totalWinModel, info.balance)).As<global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel>();
			// No As<...> here, so the paytable model resolves by its concrete type only.
			global::Autofac.RegistrationExtensions.RegisterInstance(builder, new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel(info.payTable, info.progressiveIncrements, this._containerModel));
			// InstancePerLifetimeScope gives one instance per game scope: all presenters of one
			// game share it, and the next game gets a fresh one.
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameWinLinesModel>(builder).InstancePerLifetimeScope();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel>(builder).As<global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameSpinRequestModel>().InstancePerLifetimeScope();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel>(builder).As<global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameSpinButtonModel>().InstancePerLifetimeScope();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.formatting.SlotWinRounding>(builder).As<global::lorvinor.gametable.slotMachine.slotGame.formatting.ISlotWinRounding>().InstancePerLifetimeScope();
			// The slot's presenters make their parts through a presenter factory of this scope.
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.presenters.PresenterFactory>(builder).InstancePerLifetimeScope();
			// ExternallyOwned means disposing the game scope does not dispose these presenters.
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter>(builder).ExternallyOwned();
			global::Autofac.RegistrationExtensions.RegisterType<global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter>(builder).ExternallyOwned();
		}
		
		
		/// <summary>
		/// With both fields null it does nothing, so a second call is a no-op.
		/// </summary>
		public virtual void disposeGame()
		{
			if (( this._slotPresenter != null ))
			{
				// The view is read before Dispose so it can still be taken out of the container
				// afterwards.
				global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view = this._slotPresenter.view;
				this._slotPresenter.Dispose();
				this._slotPresenter = null;
				this._containerPresenter.get_slotContainer().RemoveChild(view, global::Evtero.Components.ComponentRemoveMode.Dispose);
			}
			
			// The scope is disposed last, after the presenters that used its models.
			if (( this._gameScope != null ))
			{
				this._gameScope.Dispose();
				this._gameScope = null;
			}
		}
		
		
		/// <summary>
		/// Unhooks the two signals hooked in setGameScene, then removes the game before the
		/// container that holds its view.
		/// </summary>
		public override void onDispose()
		{
			this._startGameModel.startGameInfoChanged.@remove(new global::haxe.lang.Closure(this, "updateGame", 2098454171));
			this._resourceMonitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "updateGame", 2098454171));
			this.disposeGame();
			this._containerPresenter.Dispose();
		}
		
		
	}
}
