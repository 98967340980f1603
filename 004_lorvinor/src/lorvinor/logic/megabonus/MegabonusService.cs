/*
 * Keeps the client's view of the mega bonus. It fetches bonus info through
 * MegabonusServiceCommunicator, stores it in _megabonusInfo, and derives availability, timer,
 * mission and daily-streak state from that object and from the userStatistics map held by
 * UserDataProvider. Each async method (start, updateState, updateStateAfterPurchase,
 * updateBonusData, updateHandMissionProgress, getMegabonusSettings, spin, collect) returns the
 * task of its own TaskCompletionSource, which the continuation objects it chains onto the server
 * call settle. The availability and streak getters give false or 0 while the info is null, but
 * get_timeLeft reads it unchecked, so callers test availability first. State changes go out
 * through statusChanged, and local reminders are scheduled or cleared through the push
 * notification service according to the user's setting.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using hxautofac;
using momo.signals;
using lorvinor.controllers;
using lorvinor.data.providers;
using lorvinor.events;
using lorvinor.logic.pushnotifications;
using lorvinor.servercommunication.@base.data;
using lorvinor.servercommunication.megabonusservice;
using lorvinor.servercommunication.megabonusservice.data;
using lorvinor.servercommunication.segmentation;
namespace lorvinor
{
	namespace logic
	{
		namespace megabonus
		{
			/// <summary>
			/// Implements IInjectable. Its dependencies arrive through the eleven-argument
			/// constructor, which also subscribes the instance to user-statistics updates and to
			/// the mega bonus notification setting event.
			/// </summary>
			public class MegabonusService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
			{
				/// <summary>
				/// Fallback multipliers, stored as strings, that setPromotionData assigns by
				/// reference when a promotion lists none. Every such PromotedDailyStreak therefore
				/// shares this one static array instance.
				/// </summary>
				public static Array<object> DAILY_STREAK_DEFAULT_MULTIPLIERS;
				
				/// <summary>
				/// Key in userStatistics holding the current mission step as a string.
				/// get_handMissionProgress parses it back and updateHandMissionProgress overwrites
				/// it.
				/// </summary>
				public static int MISSION_STEP_ID;
				
				/// <summary>
				/// Key in userStatistics holding the mission's total step count, parsed by
				/// get_handMissionTarget.
				/// </summary>
				public static int TOTAL_MISSION_STEPS_ID;
				
				/// <summary>
				/// Action name that updateHandMissionProgress sends through
				/// claimSpecialActionWithParams.
				/// </summary>
				public static string UPDATE_MISSION_ACTION_NAME;
				
				/// <summary>
				/// Prefix of the parameter string built in updateHandMissionProgress as this name,
				/// a comma, then the progress value.
				/// </summary>
				public static string UPDATE_MISSION_PARAMETER_NAME;
				
				/// <summary>
				/// Delay used with MEGABONUS_READY_NOTIFICATION_ID.
				/// </summary>
				public static int NOTIFICATION_SHORT_TIME;
				
				/// <summary>
				/// Delay used with MEGABONUS_READY_REPEAT_NOTIFICATION_ID. The same ready text is
				/// therefore delivered twice at different times.
				/// </summary>
				public static int NOTIFICATION_LONG_TIME;
				
				/// <summary>
				/// Id of the reminder whose delay is the current get_timeLeft value.
				/// </summary>
				public static int MEGABONUS_TIMER_ENDED_NOTIFICATION_ID;
				
				/// <summary>
				/// The ready and repeat ready ids differ, so both reminders can be pending at once.
				/// </summary>
				public static int MEGABONUS_READY_NOTIFICATION_ID;
				
				public static int MEGABONUS_READY_REPEAT_NOTIFICATION_ID;
				
				/// <summary>
				/// Source of the getBonus, getBonusSettings, spinBonus and collectBonus requests.
				/// </summary>
				public MegabonusServiceCommunicator _megabonusCommunicator;
				
				/// <summary>
				/// Provides userStatistics, which gates availability when missions are on and
				/// stores mission progress. Also provides the first name used in notification text,
				/// and its userStatisticsUpdated signal drives onUserStatsUpdated.
				/// </summary>
				public UserDataProvider _userDataProvider;
				
				/// <summary>
				/// Decides whether missions apply (getMegabonusMissions) and whether the mission
				/// tooltip is automatic.
				/// </summary>
				public ABTestProvider _abTestProvider;
				
				/// <summary>
				/// Used by updateHandMissionProgress. It is a separate constructor parameter from
				/// _claimSpecialActionService, even though both have the same type.
				/// </summary>
				public ClaimSpecialActionService _specialActionService;
				
				/// <summary>
				/// Schedules and removes the local notifications built in the schedule methods.
				/// </summary>
				public IAppboyService _pushNotificationService;
				
				/// <summary>
				/// Receives the settings listener in the constructor and the spin event from
				/// onMegaBonusCollected.
				/// </summary>
				public EventDispatcher _eventDispatcher;
				
				/// <summary>
				/// Its mega bonus notification flag gates both schedule methods.
				/// </summary>
				public AppSettingsProvider _appSettingsProvider;
				
				/// <summary>
				/// Consulted only by get_isMegabonusFromTableEnabled.
				/// </summary>
				public SegmentationService _segmentationService;
				
				/// <summary>
				/// Reports asset readiness to get_isMegabonusReadyForUse and is told to load
				/// resources when onUserStatsUpdated finds the bonus available.
				/// </summary>
				public global::heat.megabonus.MegaBonusResourceMonitor _megabonusResourceMonitor;
				
				/// <summary>
				/// Used only by onMegaBonusCollected to claim the collected action.
				/// </summary>
				public ClaimSpecialActionService _claimSpecialActionService;
				
				/// <summary>
				/// Supplies the platform name that setPromotionData uses to pick a promotion
				/// product.
				/// </summary>
				public AppDataProvider _appDataProvider;
				
				/// <summary>
				/// Latest bonus info. It is null before loading and after shutDown. Every
				/// availability check starts from it, and get_timeLeft dereferences it without a
				/// check.
				/// </summary>
				public MegabonusInfoDto _megabonusInfo;
				
				/// <summary>
				/// Set to false in the constructor. Otherwise it changes only through direct
				/// assignment or __hx_setField.
				/// </summary>
				public bool isDailyStreakTriggeredByPurchase;
				
				/// <summary>
				/// Set to true in the constructor and read back through the field accessors. It is
				/// false when the instance is built with the EmptyObject constructor.
				/// </summary>
				public bool isDailyStreakActivatedSoundRequired;
				
				/// <summary>
				/// Built by setPromotionData. It is null when there is no promotion or no product
				/// for the current platform.
				/// </summary>
				public global::lorvinor.logic.megabonus.PromotedDailyStreak promotedDailyStreak;
				
				/// <summary>
				/// When true, get_isMegabonusAvailable returns false whatever info is loaded, so
				/// every readiness getter built on it is false too.
				/// </summary>
				public bool isHidden;
				
				/// <summary>
				/// Emitted by shutDown and by onUserStatsUpdated. It is not emitted by
				/// resetDailyStreakAvailability.
				/// </summary>
				public SignalBase0 statusChanged;
				
				/// <summary>
				/// Runs once before the class is first used, so the constants below hold their
				/// values before any instance exists.
				/// </summary>
				static MegabonusService()
				{
					global::lorvinor.logic.megabonus.MegabonusService.DAILY_STREAK_DEFAULT_MULTIPLIERS = new Array<object>(new object[]{"10", "20", "30", "50", "100"});
					global::lorvinor.logic.megabonus.MegabonusService.MISSION_STEP_ID = 20;
					global::lorvinor.logic.megabonus.MegabonusService.TOTAL_MISSION_STEPS_ID = 21;
					global::lorvinor.logic.megabonus.MegabonusService.UPDATE_MISSION_ACTION_NAME = "UpdateMissionStep";
					global::lorvinor.logic.megabonus.MegabonusService.UPDATE_MISSION_PARAMETER_NAME = "MissionStepParam";
					// Reminder delays. The long delay is nine times the short one.
					global::lorvinor.logic.megabonus.MegabonusService.NOTIFICATION_SHORT_TIME = 1800000;
					global::lorvinor.logic.megabonus.MegabonusService.NOTIFICATION_LONG_TIME = 16200000;
					global::lorvinor.logic.megabonus.MegabonusService.MEGABONUS_TIMER_ENDED_NOTIFICATION_ID = 100004;
					global::lorvinor.logic.megabonus.MegabonusService.MEGABONUS_READY_NOTIFICATION_ID = 100005;
					global::lorvinor.logic.megabonus.MegabonusService.MEGABONUS_READY_REPEAT_NOTIFICATION_ID = 1000051;
				}
				
				
				/// <summary>
				/// Builds an instance with no dependencies, no statusChanged signal and no
				/// subscriptions. Fields keep their language defaults, so
				/// isDailyStreakActivatedSoundRequired is false here and most methods would fail
				/// until the fields are assigned.
				/// </summary>
				public MegabonusService(global::haxe.lang.EmptyObject empty)
				{
				}
				
				
				/// <summary>
				/// Passes every dependency straight to
				/// __hx_ctor_pf_logic_megabonus_MegabonusService, which does all the setup.
				/// </summary>
				public MegabonusService(MegabonusServiceCommunicator megabonusCommunicator, UserDataProvider userDataProvider, ClaimSpecialActionService specialActionService, ABTestProvider abTestProvider, IAppboyService pushNotificationService, EventDispatcher eventDispatcher, AppSettingsProvider appSettingsProvider, SegmentationService segmentationService, global::heat.megabonus.MegaBonusResourceMonitor megabonusResourceMonitor, ClaimSpecialActionService claimSpecialActionService, AppDataProvider appDataProvider)
				{
					global::lorvinor.logic.megabonus.MegabonusService.__hx_ctor_pf_logic_megabonus_MegabonusService(this, megabonusCommunicator, userDataProvider, specialActionService, abTestProvider, pushNotificationService, eventDispatcher, appSettingsProvider, segmentationService, megabonusResourceMonitor, claimSpecialActionService, appDataProvider);
				}
				
				
				/// <summary>
				/// Sets the flag defaults, stores the dependencies, creates statusChanged and only
				/// then subscribes. The signal has to exist before the subscriptions because
				/// onUserStatsUpdated emits it.
				/// </summary>
				public static void __hx_ctor_pf_logic_megabonus_MegabonusService(global::lorvinor.logic.megabonus.MegabonusService __hx_this, MegabonusServiceCommunicator megabonusCommunicator, UserDataProvider userDataProvider, ClaimSpecialActionService specialActionService, ABTestProvider abTestProvider, IAppboyService pushNotificationService, EventDispatcher eventDispatcher, AppSettingsProvider appSettingsProvider, SegmentationService segmentationService, global::heat.megabonus.MegaBonusResourceMonitor megabonusResourceMonitor, ClaimSpecialActionService claimSpecialActionService, AppDataProvider appDataProvider)
				{
					__hx_this.isHidden = false;
					__hx_this.isDailyStreakActivatedSoundRequired = true;
					__hx_this.isDailyStreakTriggeredByPurchase = false;
					__hx_this._megabonusCommunicator = megabonusCommunicator;
					__hx_this._userDataProvider = userDataProvider;
					__hx_this._abTestProvider = abTestProvider;
					__hx_this._specialActionService = specialActionService;
					__hx_this._pushNotificationService = pushNotificationService;
					__hx_this._eventDispatcher = eventDispatcher;
					__hx_this._appSettingsProvider = appSettingsProvider;
					__hx_this._segmentationService = segmentationService;
					__hx_this._megabonusResourceMonitor = megabonusResourceMonitor;
					__hx_this._claimSpecialActionService = claimSpecialActionService;
					__hx_this._appDataProvider = appDataProvider;
					__hx_this.statusChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
					// The closure dispatches by name and number, and both must match the
					// onUserStatsUpdated case in __hx_invokeField; renaming the method without
					// updating that case breaks the subscription.
					__hx_this._userDataProvider.userStatisticsUpdated.add(new global::haxe.lang.Closure(__hx_this, "onUserStatsUpdated", 1886868486));
					// The handler takes one argument, which the 804461533 case of __hx_invokeField
					// converts with Runtime.toBool before calling
					// onMegaBonusNotificationSettingChanged.
					__hx_this._eventDispatcher.addListener("SETTINGS_MEGA_BONUS_OPTION_CHANGED", new global::haxe.lang.Closure(__hx_this, "onMegaBonusNotificationSettingChanged", 804461533));
				}
				
				
				#line default
				/// <summary>
				/// True only when the bonus is available and the resource monitor reports its
				/// assets ready. Loaded info with assets still loading gives false.
				/// </summary>
				public virtual bool get_isMegabonusReadyForUse()
				{
					return this.get_isMegabonusAvailable() && this._megabonusResourceMonitor.get_assetsReady();
				}
				
				
				#line default
				/// <summary>
				/// Adds a segmentation feature check on top of get_isMegabonusReadyForUse, so
				/// availability, ready assets and the feature must all hold.
				/// </summary>
				public virtual bool get_isMegabonusFromTableEnabled()
				{
					return this.get_isMegabonusReadyForUse() && this._segmentationService.isFeatureAvailable(15022);
				}
				
				
				#line default
				/// <summary>
				/// Plain read of _megabonusInfo. It may return null, which the availability getters
				/// check before reading any member.
				/// </summary>
				public virtual MegabonusInfoDto get_megabonusInfo()
				{
					return this._megabonusInfo;
				}
				
				
				#line default
				/// <summary>
				/// Subtracts the current UTC timestamp from bonusActiveFromTs. The result is
				/// positive while that moment lies ahead and zero or negative once it has passed;
				/// with bonusActiveFromTs 1000 and now 400 it returns 600. It throws when no info
				/// is loaded.
				/// </summary>
				public virtual double get_timeLeft()
				{
					double now = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
					return ( this.get_megabonusInfo().bonusActiveFromTs - now );
				}
				
				
				#line default
				/// <summary>
				/// Converts the streak's remaining minutes to whole days, rounding up. For example,
				/// 1500 minutes is 25 hours, which is about 1.04 days and becomes 2; 1440 gives
				/// exactly 1 and 0 gives 0. With no info or no streak it returns 0.
				/// </summary>
				public virtual int get_dailyStreakDaysLeft()
				{
					if (( this._megabonusInfo == null || this._megabonusInfo.dailyStreak == null ))
					{
						return 0;
					}
					
					return ((int) (global::System.Math.Ceiling(( ( this._megabonusInfo.dailyStreak.remainingMins / 60.0 ) / 24.0 ))) );
				}
				
				
				#line default
				/// <summary>
				/// Reduces to three conditions: info is present, isHidden is false, and, only when
				/// missions are on, userStatistics has been loaded. With missions off, missing
				/// statistics do not block availability.
				/// </summary>
				public virtual bool get_isMegabonusAvailable()
				{
					if (( this.get_megabonusInfo() != null ))
					{
						// The condition equals "missions off or statistics present". With missions
						// on and statistics still null, this falls through to false until
						// onUserStatsUpdated runs.
						if (( ( this.get_missionsAvailable() && ( this._userDataProvider.userStatistics != null ) ) || ( ! (this.get_missionsAvailable()) ) ))
						{
							return ( ! (this.isHidden) );
						}
						
					}
					
					return false;
				}
				
				
				#line default
				/// <summary>
				/// Depends only on the loaded info having a dailyStreak. It ignores isHidden and
				/// the mission state, and resetDailyStreakAvailability turns it false.
				/// </summary>
				public virtual bool get_isDailyStreak()
				{
					return ( ( this.get_megabonusInfo() != null ) && ( this.get_megabonusInfo().dailyStreak != null ) );
				}
				
				
				#line default
				/// <summary>
				/// Available with no unfinished hand mission. With missions off,
				/// get_hasMissionToComplete is false, so this equals get_isMegabonusAvailable.
				/// </summary>
				public virtual bool get_isMegabonusReady()
				{
					return ( this.get_isMegabonusAvailable() && ( ! (this.get_hasMissionToComplete()) ) );
				}
				
				
				#line default
				/// <summary>
				/// Checks availability before get_timeLeft, which keeps the unchecked info read
				/// from running while the info is null.
				/// </summary>
				public virtual bool get_isTimeLeft()
				{
					return ( this.get_isMegabonusAvailable() && ( this.get_timeLeft() > 0 ) );
				}
				
				
				#line default
				/// <summary>
				/// Read on every call rather than cached, so a changed AB-test answer takes effect
				/// at the next check.
				/// </summary>
				public virtual bool get_missionsAvailable()
				{
					return this._abTestProvider.getMegabonusMissions();
				}
				
				
				#line default
				/// <summary>
				/// Requires availability, missions on and progress below target. With stored step
				/// "2" and total "5" the result is true. A step of "7" is capped to 5 and gives
				/// false, and a missing total makes the target 0, so there is no mission to
				/// complete.
				/// </summary>
				public virtual bool get_hasMissionToComplete()
				{
					return ( ( this.get_isMegabonusAvailable() && this.get_missionsAvailable() ) && ( this.get_handMissionProgress() < this.get_handMissionTarget() ) );
				}
				
				
				#line default
				/// <summary>
				/// Parses the stored step and caps it at get_handMissionTarget. It returns 0 when
				/// the statistics or the key are missing or the value does not parse; a stored
				/// "abc" gives 0. Because of the cap, a target of 0 also pulls any positive step
				/// down to 0.
				/// </summary>
				public virtual int get_handMissionProgress()
				{
					if (( ( this._userDataProvider.userStatistics != null ) && this._userDataProvider.userStatistics.exists(global::lorvinor.logic.megabonus.MegabonusService.MISSION_STEP_ID) ))
					{
						global::haxe.lang.Null<int> hand = global::Std.parseInt(global::haxe.lang.Runtime.@toString(this._userDataProvider.userStatistics.@get(global::lorvinor.logic.megabonus.MegabonusService.MISSION_STEP_ID).toDynamic()));
						if (( ! (hand.hasValue) ))
						{
							return 0;
						}
						
						return ((int) (global::System.Math.Min(((double) (hand.@value) ), ((double) (this.get_handMissionTarget()) ))) );
					}
					
					return 0;
				}
				
				
				#line default
				/// <summary>
				/// Parses the stored total step count. It returns 0 when the statistics or the key
				/// are missing, which makes get_hasMissionToComplete false and switches the timer
				/// notification to its no-mission text.
				/// </summary>
				public virtual int get_handMissionTarget()
				{
					if (( ( this._userDataProvider.userStatistics != null ) && this._userDataProvider.userStatistics.exists(global::lorvinor.logic.megabonus.MegabonusService.TOTAL_MISSION_STEPS_ID) ))
					{
						return global::Std.parseInt(global::haxe.lang.Runtime.@toString(this._userDataProvider.userStatistics.@get(global::lorvinor.logic.megabonus.MegabonusService.TOTAL_MISSION_STEPS_ID).toDynamic())).@value;
					}
					
					return 0;
				}
				
				
				#line default
				/// <summary>
				/// Delegates to the AB-test provider each time; this class keeps no state for it.
				/// </summary>
				public virtual bool get_isAutoMissionTooltip()
				{
					return this._abTestProvider.isAutoMegabonusTooltip();
				}
				
				
				#line default
				/// <summary>
				/// Starts a bonus refresh through updateBonusData with the caller's token and
				/// returns promise.task. The first continuation receives self, onError, promise and
				/// onResult, and the second receives only onError. A synchronous throw while the
				/// chain is being built is routed to onError, so the caller gets the failure
				/// through the same task.
				/// </summary>
				public virtual Task<global::Unit> start(CancellationToken cancellationToken)
				{
					global::lorvinor.logic.megabonus.MegabonusService self = this;
					TaskCompletionSource<global::Unit> promise = new TaskCompletionSource<global::Unit>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_start_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_start_366__Fun(onResult);
					try
					{
						Task<global::Unit> async = this.updateBonusData(cancellationToken).getAwaiter();
						// The second continueWith takes only onError, so failures from the first
						// continuation also reach the same error callback.
						AsyncCallStack.csWrap<global::Unit>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_start_33__Fun(self, onError, promise, onResult), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_start_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						// Records the exception in Exceptions.exception before passing it on, so
						// the runtime's current exception is set while onError runs.
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							// A HaxeException wraps a thrown non-exception value, and its obj is
							// unwrapped so onError receives that original value rather than the
							// wrapper.
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Follows the same chain as start, but calls updateBonusData with a default token
				/// instead of one from the caller.
				/// </summary>
				public virtual Task<global::Unit> updateState()
				{
					global::lorvinor.logic.megabonus.MegabonusService self = this;
					TaskCompletionSource<global::Unit> promise = new TaskCompletionSource<global::Unit>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_updateState_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_updateState_366__Fun(onResult);
					try
					{
						Task<global::Unit> async = this.updateBonusData(default(CancellationToken)).getAwaiter();
						AsyncCallStack.csWrap<global::Unit>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateState_33__Fun(self, onError, promise, onResult), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateState_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Refreshes the bonus info the same way as updateState, but passes the pre-refresh
				/// daily-streak flag to its first continuation.
				/// </summary>
				public virtual Task<global::Unit> updateStateAfterPurchase()
				{
					global::lorvinor.logic.megabonus.MegabonusService self = this;
					TaskCompletionSource<global::Unit> promise = new TaskCompletionSource<global::Unit>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_updateStateAfterPurchase_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_updateStateAfterPurchase_366__Fun(onResult);
					try
					{
						// Read before updateBonusData is called, so the continuation receives the
						// state from before the refresh and not the refreshed one.
						bool wasDailyStreak = this.get_isDailyStreak();
						Task<global::Unit> async = this.updateBonusData(default(CancellationToken)).getAwaiter();
						AsyncCallStack.csWrap<global::Unit>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateStateAfterPurchase_33__Fun(wasDailyStreak, self, onError, promise, onResult), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateStateAfterPurchase_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Clears the info and emits statusChanged. Afterwards every availability getter
				/// reports false, and get_timeLeft must not be called until the info is loaded
				/// again.
				/// </summary>
				public virtual void shutDown()
				{
					this._megabonusInfo = null;
					this.statusChanged.emit();
				}
				
				
				#line default
				/// <summary>
				/// Drops only the daily streak, so get_isDailyStreak turns false and
				/// get_dailyStreakDaysLeft returns 0 while the rest of the info stays. Listeners
				/// are not notified.
				/// </summary>
				public virtual void resetDailyStreakAvailability()
				{
					if (( this._megabonusInfo != null ))
					{
						this._megabonusInfo.dailyStreak = null;
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Rebuilds promotedDailyStreak from promotion metadata, matching the product to
				/// the current platform name.
				/// </summary>
				public virtual void setPromotionData(global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion metadata)
				{
					// Cleared first so every early return leaves no stale promotion behind.
					this.promotedDailyStreak = null;
					if (( metadata == null ))
					{
						return;
					}
					
					global::lorvinor.data.dto.ProductForDailyStreakDTO dsProduct = metadata.getProductByPlatform(this._appDataProvider.get_platformName());
					if (( dsProduct == null ))
					{
						return;
					}
					
					global::lorvinor.logic.megabonus.PromotedDailyStreak results = new global::lorvinor.logic.megabonus.PromotedDailyStreak();
					results.price = dsProduct.productPrice;
					results.productId = dsProduct.productId;
					results.duration = metadata.dailyStreakDuration;
					// A null or empty multipliers list falls back to
					// DAILY_STREAK_DEFAULT_MULTIPLIERS, so a promotion with no multipliers ends up
					// with the five default values.
					results.multipliers = ( ( ( metadata.multipliers == null ) || ( ((int) (metadata.multipliers.length) ) == 0 ) ) ? global::lorvinor.logic.megabonus.MegabonusService.DAILY_STREAK_DEFAULT_MULTIPLIERS : metadata.multipliers );
					this.promotedDailyStreak = results;
				}
				
				
				#line default
				/// <summary>
				/// Requests bonus data from the communicator and returns a task that the chained
				/// continuations settle. The first continuation receives the cancellation token,
				/// self, onError, promise and onResult.
				/// </summary>
				public virtual Task<global::Unit> updateBonusData(CancellationToken cancellationToken)
				{
					global::lorvinor.logic.megabonus.MegabonusService self = this;
					TaskCompletionSource<global::Unit> promise = new TaskCompletionSource<global::Unit>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_updateBonusData_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_updateBonusData_366__Fun(onResult);
					try
					{
						// getBonus gets a null optional flag. The cancellation token goes only to
						// the continuation, not to the request itself.
						Task<CommunicatorResult> async = this._megabonusCommunicator.getBonus(default(global::haxe.lang.Null<bool>)).getAwaiter();
						AsyncCallStack.csWrap<CommunicatorResult>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateBonusData_33__Fun(cancellationToken, self, onError, promise, onResult), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateBonusData_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Writes the new step into userStatistics, then reports it to the server as a
				/// special action. The returned task is settled by the continuations chained onto
				/// that claim.
				/// </summary>
				public virtual Task<global::Unit> updateHandMissionProgress(int newProgress)
				{
					TaskCompletionSource<global::Unit> promise = new TaskCompletionSource<global::Unit>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_updateHandMissionProgress_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_updateHandMissionProgress_366__Fun(onResult);
					try
					{
						// The local write comes before the server call, so get_handMissionProgress
						// and get_hasMissionToComplete see the new step at once. When statistics
						// are not loaded yet, only the server is told.
						if (( this._userDataProvider.userStatistics != null ))
						{
							// Stored as a string, matching how get_handMissionProgress parses the
							// value back with Std.parseInt.
							this._userDataProvider.userStatistics.set(global::lorvinor.logic.megabonus.MegabonusService.MISSION_STEP_ID, global::Std.@string(((object) (newProgress) )));
						}
						
						// Builds the parameter string; a newProgress of 3 gives
						// "MissionStepParam,3".
						Task<global::Unit> async = this._specialActionService.claimSpecialActionWithParams(global::lorvinor.logic.megabonus.MegabonusService.UPDATE_MISSION_ACTION_NAME, ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.logic.megabonus.MegabonusService.UPDATE_MISSION_PARAMETER_NAME, ","), global::haxe.lang.Runtime.@toString(((object) (newProgress) )) )), null).getAwaiter();
						AsyncCallStack.csWrap<global::Unit>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateHandMissionProgress_33__Fun(onError, promise, onResult), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_updateHandMissionProgress_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Fetches bonus settings from the communicator. The first continuation receives
				/// only onError and promise, so it is the part that completes the task with a
				/// MegabonusSettingsDto.
				/// </summary>
				public virtual Task<MegabonusSettingsDto> getMegabonusSettings()
				{
					TaskCompletionSource<MegabonusSettingsDto> promise = new TaskCompletionSource<MegabonusSettingsDto>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_getMegabonusSettings_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_getMegabonusSettings_366__Fun(onResult);
					try
					{
						Task<CommunicatorResult> async = this._megabonusCommunicator.getBonusSettings().getAwaiter();
						AsyncCallStack.csWrap<CommunicatorResult>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_getMegabonusSettings_33__Fun(onError, promise), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_getMegabonusSettings_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Sends a spin request and returns a task that the first continuation completes
				/// with a SpinResponseResultDto; no onResult is passed to that continuation.
				/// </summary>
				public virtual Task<SpinResponseResultDto> spin()
				{
					TaskCompletionSource<SpinResponseResultDto> promise = new TaskCompletionSource<SpinResponseResultDto>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_spin_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_spin_366__Fun(onResult);
					try
					{
						Task<CommunicatorResult> async = this._megabonusCommunicator.spinBonus().getAwaiter();
						AsyncCallStack.csWrap<CommunicatorResult>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_spin_33__Fun(onError, promise), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_spin_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Sends a collect request. Unlike spin, the first continuation also receives self,
				/// so it has access to this instance when it completes the task with a
				/// MegabonusCollectResultDto.
				/// </summary>
				public virtual Task<MegabonusCollectResultDto> collect()
				{
					global::lorvinor.logic.megabonus.MegabonusService self = this;
					TaskCompletionSource<MegabonusCollectResultDto> promise = new TaskCompletionSource<MegabonusCollectResultDto>(((CancellationTokenSource) (null) ));
					global::haxe.lang.Function onResult = new global::lorvinor.logic.megabonus.MegabonusService_collect_546__Fun(promise);
					global::haxe.lang.Function onError = new global::lorvinor.logic.megabonus.MegabonusService_collect_366__Fun(onResult);
					try
					{
						Task<CommunicatorResult> async = this._megabonusCommunicator.collectBonus().getAwaiter();
						AsyncCallStack.csWrap<CommunicatorResult>(async).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_collect_33__Fun(self, onError, promise), null, null).continueWith<object>(new global::lorvinor.logic.megabonus.MegabonusService_collect_39__Fun(onError), null, null);
					}
					catch (global::System.Exception caughtException)
					{
						global::haxe.lang.Exceptions.exception = caughtException;
						object error = caughtException;
						{
							if (error is global::haxe.lang.HaxeException)
							{
								error = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
							}
							
							object e = error;
							onError.__hx_invoke1_o(0.0, e);
						}
					}
					
					return promise.task;
				}
				
				
				#line default
				/// <summary>
				/// Schedules one reminder for when the bonus timer ends, and only when the user's
				/// mega bonus notification setting is on.
				/// </summary>
				public virtual void scheduleTimerEndedNotification()
				{
					if (this._appSettingsProvider.get_megaBonusNotifications())
					{
						// With a target above 0, the English mission text is formatted with the
						// user's first name and the target; otherwise the no-mission text is used
						// unformatted.
						string text = ( ( this.get_handMissionTarget() > 0 ) ? global::momo.utils.FormatUtil.format(global::lorvinor.text.generated.LocalizedText_en.megaBonusTimerEndedNotificationText, new Array<object>(new object[]{this._userDataProvider.get_userData().FirstName, this.get_handMissionTarget()})) : global::lorvinor.text.generated.LocalizedText_en.megaBonusTimerEndedNoMissionsNotificationText );
						// The delay is get_timeLeft truncated to int, so 12345.7 becomes 12345.
						// The method itself does not check that the info is loaded.
						this._pushNotificationService.createLocalNotification(global::lorvinor.logic.megabonus.MegabonusService.MEGABONUS_TIMER_ENDED_NOTIFICATION_ID, text, ((int) (this.get_timeLeft()) ));
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Schedules two reminders with the same text under different ids, one after the
				/// short delay and one after the long delay. It is skipped entirely when the
				/// setting is off.
				/// </summary>
				public virtual void scheduleMegabonusReadyNotification()
				{
					if (this._appSettingsProvider.get_megaBonusNotifications())
					{
						string text = global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.megaBonusReadyNotificationText, this._userDataProvider.get_userData().FirstName);
						this._pushNotificationService.createLocalNotification(global::lorvinor.logic.megabonus.MegabonusService.MEGABONUS_READY_NOTIFICATION_ID, text, global::lorvinor.logic.megabonus.MegabonusService.NOTIFICATION_SHORT_TIME);
						this._pushNotificationService.createLocalNotification(global::lorvinor.logic.megabonus.MegabonusService.MEGABONUS_READY_REPEAT_NOTIFICATION_ID, text, global::lorvinor.logic.megabonus.MegabonusService.NOTIFICATION_LONG_TIME);
					}
					
				}
				
				
				#line default
				/// <summary>
				/// When the bonus is available, a running timer schedules the timer-ended reminder;
				/// otherwise a ready bonus with no pending mission schedules the two ready
				/// reminders. An available bonus with an unfinished mission and no time left
				/// schedules nothing. Existing notifications are not removed here.
				/// </summary>
				public virtual void updatePushNotifications()
				{
					if (this.get_isMegabonusAvailable())
					{
						if (( this.get_timeLeft() > 0 ))
						{
							this.scheduleTimerEndedNotification();
						}
						else
						{
							if (this.get_isMegabonusReady())
							{
								this.scheduleMegabonusReadyNotification();
							}
							
						}
						
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Called through the SETTINGS_MEGA_BONUS_OPTION_CHANGED listener registered in the
				/// constructor.
				/// </summary>
				public virtual void onMegaBonusNotificationSettingChanged(bool showNotification)
				{
					// Removal comes first and takes no ids, so turning the setting off leaves
					// nothing pending, and turning it on reschedules from a clean slate without
					// duplicates.
					this._pushNotificationService.removeAllLocalNotifications();
					if (showNotification)
					{
						this.updatePushNotifications();
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Dispatches MEGA_BONUS_SPINNED with no payload, then claims the
				/// MegaBonusCollected action through _claimSpecialActionService.
				/// </summary>
				public virtual void onMegaBonusCollected()
				{
					this._eventDispatcher.dispatchEvent("MEGA_BONUS_SPINNED", null);
					this._claimSpecialActionService.claimSpecialAction("MegaBonusCollected", null);
				}
				
				
				#line default
				/// <summary>
				/// Handles the userStatisticsUpdated signal subscribed in the constructor.
				/// </summary>
				public virtual void onUserStatsUpdated()
				{
					// With missions on, the bonus becomes available only now that the statistics
					// are read; its assets load then, as at start.
					if (this.get_isMegabonusAvailable())
					{
						this._megabonusResourceMonitor.loadResources();
					}
					
					// Emitted even when the bonus stays unavailable, so listeners refresh after
					// every statistics update.
					this.statusChanged.emit();
				}
				
				
				#line default
				/// <summary>
				/// Assigns a stored field chosen by its name hash. Computed values such as timeLeft
				/// have no case here; they and any unknown hash go to the base class.
				/// </summary>
				public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
				{
					switch (hash)
					{
						case 1247222754:
						{
							this.statusChanged = ((SignalBase0) (@value) );
							return @value;
						}
						
						
						case 620731124:
						{
							this.isHidden = global::haxe.lang.Runtime.toBool(@value);
							return @value;
						}
						
						
						case 734918451:
						{
							this.promotedDailyStreak = ((global::lorvinor.logic.megabonus.PromotedDailyStreak) (@value) );
							return @value;
						}
						
						
						case 982196362:
						{
							this.isDailyStreakActivatedSoundRequired = global::haxe.lang.Runtime.toBool(@value);
							return @value;
						}
						
						
						case 42816962:
						{
							this.isDailyStreakTriggeredByPurchase = global::haxe.lang.Runtime.toBool(@value);
							return @value;
						}
						
						
						case 846149948:
						{
							this._megabonusInfo = ((MegabonusInfoDto) (@value) );
							return @value;
						}
						
						
						case 1703196221:
						{
							this._appDataProvider = ((AppDataProvider) (@value) );
							return @value;
						}
						
						
						case 1501921411:
						{
							this._claimSpecialActionService = ((ClaimSpecialActionService) (@value) );
							return @value;
						}
						
						
						case 943100254:
						{
							this._megabonusResourceMonitor = ((global::heat.megabonus.MegaBonusResourceMonitor) (@value) );
							return @value;
						}
						
						
						case 351160628:
						{
							this._segmentationService = ((SegmentationService) (@value) );
							return @value;
						}
						
						
						case 1640122102:
						{
							this._appSettingsProvider = ((AppSettingsProvider) (@value) );
							return @value;
						}
						
						
						case 1756806370:
						{
							this._eventDispatcher = ((EventDispatcher) (@value) );
							return @value;
						}
						
						
						case 1669542481:
						{
							this._pushNotificationService = ((IAppboyService) (@value) );
							return @value;
						}
						
						
						case 277592837:
						{
							this._specialActionService = ((ClaimSpecialActionService) (@value) );
							return @value;
						}
						
						
						case 521162435:
						{
							this._abTestProvider = ((ABTestProvider) (@value) );
							return @value;
						}
						
						
						case 1138937541:
						{
							this._userDataProvider = ((UserDataProvider) (@value) );
							return @value;
						}
						
						
						case 1003404451:
						{
							this._megabonusCommunicator = ((MegabonusServiceCommunicator) (@value) );
							return @value;
						}
						
						
						default:
						{
							return base.__hx_setField(@field, hash, @value, handleProperties);
						}
						
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Reads a member by its name hash. Method names return a new Closure bound to this
				/// instance, and property names return a freshly computed value, so timeLeft and
				/// readiness reflect the moment of the read. Unknown hashes go to the base class.
				/// </summary>
				public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
				{
					switch (hash)
					{
						case 1886868486:
						{
							return new global::haxe.lang.Closure(this, "onUserStatsUpdated", 1886868486);
						}
						
						
						case 1990515195:
						{
							return new global::haxe.lang.Closure(this, "onMegaBonusCollected", 1990515195);
						}
						
						
						case 804461533:
						{
							return new global::haxe.lang.Closure(this, "onMegaBonusNotificationSettingChanged", 804461533);
						}
						
						
						case 638293157:
						{
							return new global::haxe.lang.Closure(this, "updatePushNotifications", 638293157);
						}
						
						
						case 1046357624:
						{
							return new global::haxe.lang.Closure(this, "scheduleMegabonusReadyNotification", 1046357624);
						}
						
						
						case 1317881143:
						{
							return new global::haxe.lang.Closure(this, "scheduleTimerEndedNotification", 1317881143);
						}
						
						
						case 1835050410:
						{
							return new global::haxe.lang.Closure(this, "collect", 1835050410);
						}
						
						
						case 1280893378:
						{
							return new global::haxe.lang.Closure(this, "spin", 1280893378);
						}
						
						
						case 1390186106:
						{
							return new global::haxe.lang.Closure(this, "getMegabonusSettings", 1390186106);
						}
						
						
						case 357051617:
						{
							return new global::haxe.lang.Closure(this, "updateHandMissionProgress", 357051617);
						}
						
						
						case 1730147616:
						{
							return new global::haxe.lang.Closure(this, "updateBonusData", 1730147616);
						}
						
						
						case 549530859:
						{
							return new global::haxe.lang.Closure(this, "setPromotionData", 549530859);
						}
						
						
						case 1915938979:
						{
							return new global::haxe.lang.Closure(this, "resetDailyStreakAvailability", 1915938979);
						}
						
						
						case 1441081526:
						{
							return new global::haxe.lang.Closure(this, "shutDown", 1441081526);
						}
						
						
						case 505550229:
						{
							return new global::haxe.lang.Closure(this, "updateStateAfterPurchase", 505550229);
						}
						
						
						case 1772347208:
						{
							return new global::haxe.lang.Closure(this, "updateState", 1772347208);
						}
						
						
						case 67859554:
						{
							return new global::haxe.lang.Closure(this, "start", 67859554);
						}
						
						
						case 507497977:
						{
							return new global::haxe.lang.Closure(this, "get_isAutoMissionTooltip", 507497977);
						}
						
						
						case 1580455589:
						{
							return new global::haxe.lang.Closure(this, "get_handMissionTarget", 1580455589);
						}
						
						
						case 1735415809:
						{
							return new global::haxe.lang.Closure(this, "get_handMissionProgress", 1735415809);
						}
						
						
						case 1701833103:
						{
							return new global::haxe.lang.Closure(this, "get_hasMissionToComplete", 1701833103);
						}
						
						
						case 1282714873:
						{
							return new global::haxe.lang.Closure(this, "get_missionsAvailable", 1282714873);
						}
						
						
						case 1488332039:
						{
							return new global::haxe.lang.Closure(this, "get_isTimeLeft", 1488332039);
						}
						
						
						case 917546441:
						{
							return new global::haxe.lang.Closure(this, "get_isMegabonusReady", 917546441);
						}
						
						
						case 1449168068:
						{
							return new global::haxe.lang.Closure(this, "get_isDailyStreak", 1449168068);
						}
						
						
						case 910101039:
						{
							return new global::haxe.lang.Closure(this, "get_isMegabonusAvailable", 910101039);
						}
						
						
						case 1072515372:
						{
							return new global::haxe.lang.Closure(this, "get_dailyStreakDaysLeft", 1072515372);
						}
						
						
						case 489373373:
						{
							return new global::haxe.lang.Closure(this, "get_timeLeft", 489373373);
						}
						
						
						case 2056082514:
						{
							return new global::haxe.lang.Closure(this, "get_megabonusInfo", 2056082514);
						}
						
						
						case 1247222754:
						{
							return this.statusChanged;
						}
						
						
						case 620731124:
						{
							return this.isHidden;
						}
						
						
						case 1602606030:
						{
							return ((object) (this.get_handMissionTarget()) );
						}
						
						
						case 1595584874:
						{
							return ((object) (this.get_handMissionProgress()) );
						}
						
						
						case 1304865314:
						{
							return this.get_missionsAvailable();
						}
						
						
						case 107471607:
						{
							return new global::haxe.lang.Closure(this, "get_isMegabonusFromTableEnabled", 107471607);
						}
						
						
						case 714558816:
						{
							return this.get_isMegabonusFromTableEnabled();
						}
						
						
						case 145063783:
						{
							return new global::haxe.lang.Closure(this, "get_isMegabonusReadyForUse", 145063783);
						}
						
						
						case 734918451:
						{
							return this.promotedDailyStreak;
						}
						
						
						case 1352674718:
						{
							return this.get_isMegabonusReadyForUse();
						}
						
						
						case 1537454192:
						{
							return this.get_isAutoMissionTooltip();
						}
						
						
						case 982196362:
						{
							return ((object) (this.isDailyStreakActivatedSoundRequired) );
						}
						
						
						case 42816962:
						{
							return ((object) (this.isDailyStreakTriggeredByPurchase) );
						}
						
						
						// The day count is returned as a boxed double, the same numeric form
						// __hx_getField_f gives for this hash.
						case 932684437:
						{
							return ((double) (((int) (this.get_dailyStreakDaysLeft()) )) );
						}
						
						
						case 1745980084:
						{
							return this.get_timeLeft();
						}
						
						
						case 1656790206:
						{
							return this.get_isTimeLeft();
						}
						
						
						case 407257280:
						{
							return this.get_isMegabonusReady();
						}
						
						
						case 584305670:
						{
							return this.get_hasMissionToComplete();
						}
						
						
						case 1341161837:
						{
							return this.get_isDailyStreak();
						}
						
						
						case 1940057254:
						{
							return this.get_isMegabonusAvailable();
						}
						
						
						case 1948076283:
						{
							return this.get_megabonusInfo();
						}
						
						
						case 846149948:
						{
							return this._megabonusInfo;
						}
						
						
						case 1703196221:
						{
							return this._appDataProvider;
						}
						
						
						case 1501921411:
						{
							return this._claimSpecialActionService;
						}
						
						
						case 943100254:
						{
							return this._megabonusResourceMonitor;
						}
						
						
						case 351160628:
						{
							return this._segmentationService;
						}
						
						
						case 1640122102:
						{
							return this._appSettingsProvider;
						}
						
						
						case 1756806370:
						{
							return this._eventDispatcher;
						}
						
						
						case 1669542481:
						{
							return this._pushNotificationService;
						}
						
						
						case 277592837:
						{
							return this._specialActionService;
						}
						
						
						case 521162435:
						{
							return this._abTestProvider;
						}
						
						
						case 1138937541:
						{
							return this._userDataProvider;
						}
						
						
						case 1003404451:
						{
							return this._megabonusCommunicator;
						}
						
						
						default:
						{
							return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Float reads for the numeric properties handMissionTarget, handMissionProgress,
				/// dailyStreakDaysLeft and timeLeft, returned without boxing; other hashes go to
				/// the base class.
				/// </summary>
				public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
				{
					switch (hash)
					{
						case 1602606030:
						{
							return ((double) (this.get_handMissionTarget()) );
						}
						
						
						case 1595584874:
						{
							return ((double) (this.get_handMissionProgress()) );
						}
						
						
						case 932684437:
						{
							return ((double) (this.get_dailyStreakDaysLeft()) );
						}
						
						
						case 1745980084:
						{
							return this.get_timeLeft();
						}
						
						
						default:
						{
							return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
						}
						
					}
					
				}
				
				
				#line default
				/// <summary>
				/// Calls a method by its name hash, taking arguments from dynargs. Methods that
				/// return a value, including the tasks, return it directly, while void methods
				/// break out of the switch.
				/// </summary>
				public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
				{
					switch (hash)
					{
						case 1886868486:
						{
							this.onUserStatsUpdated();
							break;
						}
						
						
						case 1990515195:
						{
							this.onMegaBonusCollected();
							break;
						}
						
						
						case 804461533:
						{
							// The first argument is converted with Runtime.toBool, so the settings
							// event can deliver any value the runtime treats as a boolean.
							this.onMegaBonusNotificationSettingChanged(global::haxe.lang.Runtime.toBool(dynargs[0]));
							break;
						}
						
						
						case 638293157:
						{
							this.updatePushNotifications();
							break;
						}
						
						
						case 1046357624:
						{
							this.scheduleMegabonusReadyNotification();
							break;
						}
						
						
						case 1317881143:
						{
							this.scheduleTimerEndedNotification();
							break;
						}
						
						
						case 1835050410:
						{
							return this.collect();
						}
						
						
						case 1280893378:
						{
							return this.spin();
						}
						
						
						case 1390186106:
						{
							return this.getMegabonusSettings();
						}
						
						
						case 357051617:
						{
							return this.updateHandMissionProgress(global::haxe.lang.Runtime.toInt(dynargs[0]));
						}
						
						
						case 1730147616:
						{
							return this.updateBonusData(((CancellationToken) (dynargs[0]) ));
						}
						
						
						case 549530859:
						{
							this.setPromotionData(((global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion) (dynargs[0]) ));
							break;
						}
						
						
						case 1915938979:
						{
							this.resetDailyStreakAvailability();
							break;
						}
						
						
						case 1441081526:
						{
							this.shutDown();
							break;
						}
						
						
						case 505550229:
						{
							return this.updateStateAfterPurchase();
						}
						
						
						case 1772347208:
						{
							return this.updateState();
						}
						
						
						case 67859554:
						{
							return this.start(((CancellationToken) (dynargs[0]) ));
						}
						
						
						case 507497977:
						{
							return this.get_isAutoMissionTooltip();
						}
						
						
						case 1580455589:
						{
							return ((object) (this.get_handMissionTarget()) );
						}
						
						
						case 1735415809:
						{
							return ((object) (this.get_handMissionProgress()) );
						}
						
						
						case 1701833103:
						{
							return ((object) (this.get_hasMissionToComplete()) );
						}
						
						
						case 1282714873:
						{
							return this.get_missionsAvailable();
						}
						
						
						case 1488332039:
						{
							return ((object) (this.get_isTimeLeft()) );
						}
						
						
						case 917546441:
						{
							return ((object) (this.get_isMegabonusReady()) );
						}
						
						
						case 1449168068:
						{
							return ((object) (this.get_isDailyStreak()) );
						}
						
						
						case 910101039:
						{
							return ((object) (this.get_isMegabonusAvailable()) );
						}
						
						
						case 1072515372:
						{
							return ((object) (this.get_dailyStreakDaysLeft()) );
						}
						
						
						case 489373373:
						{
							return this.get_timeLeft();
						}
						
						
						case 2056082514:
						{
							return this.get_megabonusInfo();
						}
						
						
						case 107471607:
						{
							return this.get_isMegabonusFromTableEnabled();
						}
						
						
						case 145063783:
						{
							return ((object) (this.get_isMegabonusReadyForUse()) );
						}
						
						
						default:
						{
							return base.__hx_invokeField(@field, hash, dynargs);
						}
						
					}
					
					// Reached only by the cases that break, so each void method called here
					// returns null.
					return default(object);
				}
				
				
				#line default
				/// <summary>
				/// Adds this class's field and property names, both stored and computed, for
				/// reflection, then lets the base class append its own.
				/// </summary>
				public override void __hx_getFields(global::Array<object> baseArr)
				{
					baseArr.push("statusChanged");
					baseArr.push("isHidden");
					baseArr.push("handMissionTarget");
					baseArr.push("handMissionProgress");
					baseArr.push("missionsAvailable");
					baseArr.push("isMegabonusFromTableEnabled");
					baseArr.push("promotedDailyStreak");
					baseArr.push("isMegabonusReadyForUse");
					baseArr.push("isAutoMissionTooltip");
					baseArr.push("isDailyStreakActivatedSoundRequired");
					baseArr.push("isDailyStreakTriggeredByPurchase");
					baseArr.push("dailyStreakDaysLeft");
					baseArr.push("timeLeft");
					baseArr.push("isTimeLeft");
					baseArr.push("isMegabonusReady");
					baseArr.push("hasMissionToComplete");
					baseArr.push("isDailyStreak");
					baseArr.push("isMegabonusAvailable");
					baseArr.push("megabonusInfo");
					baseArr.push("_megabonusInfo");
					baseArr.push("_appDataProvider");
					baseArr.push("_claimSpecialActionService");
					baseArr.push("_megabonusResourceMonitor");
					baseArr.push("_segmentationService");
					baseArr.push("_appSettingsProvider");
					baseArr.push("_eventDispatcher");
					baseArr.push("_pushNotificationService");
					baseArr.push("_specialActionService");
					baseArr.push("_abTestProvider");
					baseArr.push("_userDataProvider");
					baseArr.push("_megabonusCommunicator");
					base.__hx_getFields(baseArr);
				}
				
				
			}
			
		}
		
	}
	
}
