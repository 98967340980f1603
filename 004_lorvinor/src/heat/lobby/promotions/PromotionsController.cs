/*
 * Owns a promotions panel model and starts a PromotionsPanelController for it once the promotion
 * button assets are ready. The model is resolved from Autofac in the constructor, with a filter
 * built from the injected config's promotionType. LobbyUpdatedEvent data later flows into that
 * model through handleEvent. onStart either initializes at once or waits for the resource
 * monitor's onAssetsLoadingFinished signal, and onStop detaches that wait; a failure while
 * building the panel controller is logged as an error and not rethrown.
 */
namespace heat.lobby.promotions {
	public class PromotionsController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable {
		public PromotionsController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.lobby.promotions.PromotionButtonResourceMonitor promotionButtonResourceMonitor, global::lorvinor.serverpopup.ServerPopupController serverPopupController, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::britevex.shared.IControllerFactory controllerFactory, global::Autofac.IComponentContext componentContext, global::heat.lobby.promotions.PromotionsConfigs configs, global::heat.lobby.promotions.IPromotionsLogger promotionsLogger) {
			unchecked {
				this._presenterFactory = presenterFactory;
				this._promotionButtonResourceMonitor = promotionButtonResourceMonitor;
				this._serverPopupController = serverPopupController;
				this._analyticsTracker = analyticsTracker;
				this._controllerFactory = controllerFactory;
				this._componentContext = componentContext;
				this._promotionsLogger = promotionsLogger;
				// This call must stay after the _componentContext assignment, because
				// createPromotionButtonModel resolves through that field.
				this._promotionPanelModel = this.createPromotionButtonModel(configs);
			}
		}
		
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _promotionButton;
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		public global::heat.lobby.promotions.PromotionButtonResourceMonitor _promotionButtonResourceMonitor;
		public global::lorvinor.serverpopup.ServerPopupController _serverPopupController;
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		public global::heat.lobby.promotions.PromotionsPanelModel _promotionPanelModel;
		public global::britevex.shared.IControllerFactory _controllerFactory;
		public global::Autofac.IComponentContext _componentContext;
		public global::heat.lobby.promotions.IPromotionsLogger _promotionsLogger;
		public override void onInitialize() {
			unchecked {
			}
		}
		
		public override void onStart() {
			unchecked {
				this.loadAndInitPromotionButton();
			}
		}
		
		public override void onStop() {
			unchecked {
				// Removes the tryInitializePromotionButton handler that loadAndInitPromotionButton
				// adds when the assets were not ready at start.
				this._promotionButtonResourceMonitor.onAssetsLoadingFinished.remove(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "tryInitializePromotionButton", 205437514)) ));
			}
		}
		
		public override void onDispose() {
			unchecked {
			}
		}
		
		public override bool handleEvent(global::core.controllers.infra.events.IEvent e) {
			unchecked {
				if (( e is global::lorvinor.controllers.lobby.LobbyUpdatedEvent )) {
					global::lorvinor.controllers.lobby.LobbyUpdatedEvent __temp_updateEvent1103 = ((global::lorvinor.controllers.lobby.LobbyUpdatedEvent) (e) );
					// A lobby update without a promotions block still calls updateData, passing
					// null. Every event, handled here or not, then goes on to the base class.
					global::Array<object> __temp_promotions1104 = ( ( __temp_updateEvent1103.data.promotions != default(global::lorvinor.data.dto.promotions.Promotions) ) ? __temp_updateEvent1103.data.promotions.lobbyButtonPromotions : default(global::Array<object>) );
					this._promotionPanelModel.updateData(__temp_promotions1104);
				}
				
				return base.handleEvent(e);
			}
		}
		
		public virtual void loadAndInitPromotionButton() {
			unchecked {
				// With assets already loaded, the panel is built immediately; otherwise
				// tryInitializePromotionButton waits for onAssetsLoadingFinished.
				if (this._promotionButtonResourceMonitor.get_assetsReady()) {
					this.tryInitializePromotionButton();
				}
				 else {
					this._promotionButtonResourceMonitor.onAssetsLoadingFinished.add(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "tryInitializePromotionButton", 205437514)) ));
				}
				
			}
		}
		
		public virtual void tryInitializePromotionButton() {
			unchecked {
				// Readiness is checked again because this also runs as a signal handler. If assets
				// are still not ready, nothing happens and no retry is scheduled here.
				if (this._promotionButtonResourceMonitor.get_assetsReady()) {
					try {
						this.initializePromotionButton();
					}
					catch (global::System.Exception __temp_catchallException1105) {
						// The exception is recorded in haxe.lang.Exceptions.exception and
						// unwrapped from HaxeException to its thrown value, so the log message
						// shows that value. The error ends here after logging.
						global::haxe.lang.Exceptions.@exception = __temp_catchallException1105;
						object e = ((global::System.Exception) (__temp_catchallException1105) );
						if (( e is global::haxe.lang.HaxeException )) {
							e = ((global::haxe.lang.HaxeException) (e) ).obj;
						}
						
						object __temp_exceptionValue1106 = ((object) (e) );
						this._promotionsLogger.logError(global::haxe.lang.Runtime.concat("Can\'t initialize promotion button: ", ( global::Std.@string(__temp_exceptionValue1106) )));
					}
					
				}
				
			}
		}
		
		public virtual void initializePromotionButton() {
			unchecked {
				// The panel controller gets the shared _promotionPanelModel as its typed
				// parameter, together with this controller's canvas, and is registered through
				// addController.
				global::heat.lobby.promotions.PromotionsPanelController PromotionsPanelController = this._controllerFactory.createExWithTypedParam<global::heat.lobby.promotions.PromotionsPanelController, global::heat.lobby.promotions.PromotionsPanelModel>(typeof(global::heat.lobby.promotions.PromotionsPanelController), typeof(global::heat.lobby.promotions.PromotionsPanelModel), this._promotionPanelModel, null).withCanvas(this._canvas).build();
				this.addController(((global::sydenor.common.controllers.infra.ControllerBase) (PromotionsPanelController) ));
			}
		}
		
		/// <summary>
		/// Resolves PromotionsPanelModel from the component context, supplying its
		/// IPromotionsFilter as a ThreeLastValidPromotionsWithTypeFilter for configs.promotionType.
		/// For example, FirstButtonConfig yields a filter built with "lobby".
		/// </summary>
		public virtual global::heat.lobby.promotions.PromotionsPanelModel createPromotionButtonModel(global::heat.lobby.promotions.PromotionsConfigs configs) {
			unchecked {
				global::Autofac.IComponentContext __temp___context_resolve16 = this._componentContext;
				System.Type __temp___context_resolve17 = typeof(global::heat.lobby.promotions.PromotionsPanelModel);
				global::Array<object> __temp_arrayliteral1623 = new global::Array<object>(new object[]{((object) (new global::Autofac.TypedParameter(typeof(global::heat.lobby.promotions.IPromotionsFilter), new global::heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter(configs.promotionType))) )});
				// The one-element parameter list is copied into the Autofac.Core.Parameter[] that
				// Resolve takes.
				global::Autofac.Core.Parameter[] __temp_arrayCreate1624 = new global::Autofac.Core.Parameter[__temp_arrayliteral1623.length];
				{
					int _g = 0;
					int _g1 = __temp_arrayliteral1623.length;
					while (( _g < _g1 )) {
						int i = _g++;
						__temp_arrayCreate1624[i] = ((global::Autofac.Core.Parameter) (__temp_arrayliteral1623[i]) );
					}
					
				}
				
				return ((global::heat.lobby.promotions.PromotionsPanelModel) (global::Autofac.ResolutionExtensions.Resolve(__temp___context_resolve16, __temp___context_resolve17, __temp_arrayCreate1624)) );
			}
		}
		
	}
}
