/*
 * Tracks the client-side state of at most one personal offer: the offer, an in-app data view built
 * from its popup, a display state and a popup flag. Each lifecycle handler changes that state and
 * then calls notifyAboutUpdate. notifyAboutUpdate emits activeOfferUpdated with a
 * TaskCompletionSource, so the handler's task finishes when a listener completes it. With no
 * listeners, the task is already complete. While the offer is time limited, onTimer is subscribed
 * to the game's per-frame pulse: each frame emits activeOfferTimeUpdated and deactivates the offer
 * once its time to finish is no longer above zero. The __hx_ methods map hashed names to the
 * fields and methods for dynamic access.
 */
using System;

namespace heat.personalOffers
{
	public class PersonalOfferModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		/// <summary>
		/// Runs once per type: creates the class logger and stores 1000 in ONE_SECOND.
		/// </summary>
		static PersonalOfferModel()
		{
			global::heat.personalOffers.PersonalOfferModel._log = global::xlog.LogManager.get_instance().getLogger("PersonalOfferModel", null);
			global::heat.personalOffers.PersonalOfferModel.ONE_SECOND = 1000;
		}
		
		
		/// <summary>
		/// Leaves every field at its default and skips the initialising body, so signals and
		/// dependencies stay null until __hx_ctor_heat_personalOffers_PersonalOfferModel is run on
		/// the instance.
		/// </summary>
		public PersonalOfferModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Delegates to the static initialiser so both construction paths share one body.
		/// </summary>
		public PersonalOfferModel(global::lorvinor.xml.IXmlDynamicTextAmountFormatter amountFormatter, global::lorvinor.serverpopup.inapp.InAppActionExtractor inAppActionExtractor, global::Evtero.Game game)
		{
			global::heat.personalOffers.PersonalOfferModel.__hx_ctor_heat_personalOffers_PersonalOfferModel(this, amountFormatter, inAppActionExtractor, game);
		}
		
		
		/// <summary>
		/// Starts with no offer, Undefined state and popup flag off. Creates fresh signals, so each
		/// model has its own listeners. Then stores the three dependencies that getInAppData and
		/// the timer methods rely on.
		/// </summary>
		public static void __hx_ctor_heat_personalOffers_PersonalOfferModel(global::heat.personalOffers.PersonalOfferModel __hx_this, global::lorvinor.xml.IXmlDynamicTextAmountFormatter amountFormatter, global::lorvinor.serverpopup.inapp.InAppActionExtractor inAppActionExtractor, global::Evtero.Game game)
		{
			__hx_this._offer = default(global::lorvinor.data.dto.promotions.PersonalOfferPromotion);
			__hx_this._newInAppData = default(global::lorvinor.serverpopup.newinapp.data.NewInAppData);
			__hx_this.isDisplayingInPopup = false;
			__hx_this.stateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient.Undefined;
			__hx_this.activeOfferUpdated = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.activeOfferTimeUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._amountFormatter = amountFormatter;
			__hx_this._inAppActionExtractor = inAppActionExtractor;
			__hx_this._game = game;
		}
		
		
		public static global::xlog.Logger _log;
		
		public static int ONE_SECOND;
		
		/// <summary>
		/// Emitted every frame while the timer is subscribed, before the activity check, so
		/// listeners can refresh a countdown.
		/// </summary>
		public global::momo.signals.SignalBase0 activeOfferTimeUpdated;
		
		/// <summary>
		/// The payload is a TaskCompletionSource&lt;Unit&gt; typed as object. A listener must
		/// complete it, or the task returned by the handler never finishes.
		/// </summary>
		public global::momo.signals.SignalBase1<object> activeOfferUpdated;
		
		/// <summary>
		/// Moves Undefined to Triggered on trigger, Triggered to WasOffered when the popup closes,
		/// and WasOffered to WasShownInLobby on lobby display. Activation jumps straight to
		/// WasShownInLobby, and deactivation returns to Undefined.
		/// </summary>
		public global::heat.personalOffers.dto.PersonalOfferStateOnClient stateOnClient;
		
		/// <summary>
		/// Changed only by the popup start and stop handlers; deactivation leaves it as it is.
		/// </summary>
		public bool isDisplayingInPopup;
		
		/// <summary>
		/// Rebuilt from _offer.popup on each trigger or activation and null whenever _offer is
		/// null. All timing answers come from it.
		/// </summary>
		public global::lorvinor.serverpopup.newinapp.data.NewInAppData _newInAppData;
		
		public global::lorvinor.data.dto.promotions.PersonalOfferPromotion _offer;
		
		public global::lorvinor.xml.IXmlDynamicTextAmountFormatter _amountFormatter;
		
		public global::lorvinor.serverpopup.inapp.InAppActionExtractor _inAppActionExtractor;
		
		public global::Evtero.Game _game;
		
		/// <summary>
		/// False with no offer. True for an offer without a time limit. For a time-limited offer,
		/// true only while get_timeToFinish is above zero, so a value of 0.0 makes the frame timer
		/// deactivate the offer.
		/// </summary>
		public virtual bool get_isOfferActive()
		{
			if (this._offer != default(global::lorvinor.data.dto.promotions.PersonalOfferPromotion))
			{
				if (this.get_isLimitedByTime())
				{
					double zero = 0.0;
					return global::momo.cs._TimeSpan.TimeSpan_Impl_.more(this.get_timeToFinish(), ( (object) (zero) ));
				}
				
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Returns null when no offer is held, instead of dereferencing _offer.
		/// </summary>
		public virtual global::lorvinor.data.dto.ServerPopupDTO get_popup()
		{
			if (this._offer != default(global::lorvinor.data.dto.promotions.PersonalOfferPromotion))
			{
				return this._offer.popup;
			}
			
			return default(global::lorvinor.data.dto.ServerPopupDTO);
		}
		
		
		/// <summary>
		/// Falls back to 0.0 when there is no in-app data, which get_isOfferActive treats as
		/// finished.
		/// </summary>
		public virtual double get_timeToFinish()
		{
			if (this._newInAppData != default(global::lorvinor.serverpopup.newinapp.data.NewInAppData))
			{
				return this._newInAppData.get_timeToFinish();
			}
			
			double result = 0.0;
			return result;
		}
		
		
		/// <summary>
		/// The null check short-circuits, so a missing in-app data object reads as not time limited
		/// rather than throwing.
		/// </summary>
		public virtual bool get_isLimitedByTime()
		{
			return ( this._newInAppData != default(global::lorvinor.serverpopup.newinapp.data.NewInAppData) ) && ( this._newInAppData.get_isLimitedByTime() );
		}
		
		
		/// <summary>
		/// Reuses deactivation to clear state, unsubscribe from the frame pulse and notify
		/// listeners. The returned task is discarded.
		/// </summary>
		public virtual void Dispose()
		{
			this.onPersonalOfferDeactivated();
		}
		
		
		/// <summary>
		/// Replaces any held offer. _offer must be assigned before getInAppData, which reads
		/// _offer.popup, so a null offer throws there.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onPersonalOfferTriggered(global::lorvinor.data.dto.promotions.PersonalOfferPromotion offer)
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onPersonalOfferTriggered", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPersonalOfferTriggered", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{68}));
			this._offer = offer;
			this._newInAppData = this.getInAppData();
			this.stateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient.Triggered;
			// The timer choice depends on the in-app data just built, so it has to follow the
			// getInAppData call.
			if (this.get_isLimitedByTime())
			{
				this.startTimerIfNotExist();
			}
			else
			{
				this.stopTimerIfExist();
			}
			
			return this.notifyAboutUpdate();
		}
		
		
		/// <summary>
		/// Same steps as a trigger, but sets WasShownInLobby whatever the previous state was.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onPersonalOfferActivated(global::lorvinor.data.dto.promotions.PersonalOfferPromotion offer)
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onPersonalOfferActivated", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPersonalOfferActivated", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{81}));
			this._offer = offer;
			this._newInAppData = this.getInAppData();
			this.stateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient.WasShownInLobby;
			if (this.get_isLimitedByTime())
			{
				this.startTimerIfNotExist();
			}
			else
			{
				this.stopTimerIfExist();
			}
			
			return this.notifyAboutUpdate();
		}
		
		
		/// <summary>
		/// Clears offer, in-app data and state together, so get_isOfferActive reads false when
		/// listeners are notified.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onPersonalOfferDeactivated()
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onPersonalOfferDeactivated", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPersonalOfferDeactivated", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{94}));
			this._offer = default(global::lorvinor.data.dto.promotions.PersonalOfferPromotion);
			this._newInAppData = default(global::lorvinor.serverpopup.newinapp.data.NewInAppData);
			this.stateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient.Undefined;
			this.stopTimerIfExist();
			return this.notifyAboutUpdate();
		}
		
		
		/// <summary>
		/// Only WasOffered advances; every other state stays, but listeners are still notified.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onStartDisplayingInLobby()
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onStartDisplayingInLobby", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStartDisplayingInLobby", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{103}));
			if (this.stateOnClient.index == global::heat.personalOffers.dto.PersonalOfferStateOnClient.WasOffered.index)
			{
				this.stateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient.WasShownInLobby;
			}
			
			return this.notifyAboutUpdate();
		}
		
		
		/// <summary>
		/// Changes no state and only re-notifies listeners.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onStopDisplayingInLobby()
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onStopDisplayingInLobby", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStopDisplayingInLobby", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{114}));
			return this.notifyAboutUpdate();
		}
		
		
		public virtual global::hxasync.Task<global::Unit> onStartDisplayingInPopup()
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onStartDisplayingInPopup", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStartDisplayingInPopup", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{119}));
			this.isDisplayingInPopup = true;
			return this.notifyAboutUpdate();
		}
		
		
		/// <summary>
		/// A purchase ends the offer by the same path as deactivation and returns its task.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onPersonalOfferPurchased()
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onPersonalOfferPurchased", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPersonalOfferPurchased", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{125}));
			return this.onPersonalOfferDeactivated();
		}
		
		
		/// <summary>
		/// Clears the popup flag first. A Triggered offer becomes WasOffered, and other states are
		/// kept.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onStopDisplayingInPopup()
		{
			global::heat.personalOffers.PersonalOfferModel._log.debug_2(default(global::haxe.lang.Null<int>), "onStopDisplayingInPopup", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStopDisplayingInPopup", "heat.personalOffers.PersonalOfferModel", "PersonalOfferModel.hx"}, new int[]{1981972957}, new double[]{130}));
			this.isDisplayingInPopup = false;
			if (this.stateOnClient.index == global::heat.personalOffers.dto.PersonalOfferStateOnClient.Triggered.index)
			{
				this.stateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient.WasOffered;
			}
			
			return this.notifyAboutUpdate();
		}
		
		
		/// <summary>
		/// Removing before adding keeps at most one subscription. Delegates built from the same
		/// target and method compare equal, so repeated calls never double the per-frame callbacks.
		/// </summary>
		public virtual void startTimerIfNotExist()
		{
			this._game.FramePulse.FramePulsate -= new global::System.Action<float>(this.onTimer);
			this._game.FramePulse.FramePulsate += new global::System.Action<float>(this.onTimer);
		}
		
		
		/// <summary>
		/// Removing an unsubscribed delegate is a no-op, so this is safe to call when no timer
		/// runs.
		/// </summary>
		public virtual void stopTimerIfExist()
		{
			this._game.FramePulse.FramePulsate -= new global::System.Action<float>(this.onTimer);
		}
		
		
		/// <summary>
		/// The time signal fires before the check, so listeners see the final tick on the frame the
		/// offer expires. Deactivation then unsubscribes, which stops further ticks.
		/// </summary>
		public virtual void onActiveOfferTimer()
		{
			this.activeOfferTimeUpdated.emit();
			if (! (this.get_isOfferActive()) )
			{
				this.onPersonalOfferDeactivated();
			}
			
		}
		
		
		/// <summary>
		/// Ignores the frame delta, because remaining time is read from the in-app data on each
		/// tick.
		/// </summary>
		public virtual void onTimer(float time)
		{
			this.onActiveOfferTimer();
		}
		
		
		/// <summary>
		/// Counts listeners: the _slots list length if present, otherwise 1 for a single slot or 0
		/// for none.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> notifyAboutUpdate()
		{
			global::momo.signals.SignalBase1<object> signal = this.activeOfferUpdated;
			int slotCount;
			if (signal._slots != null)
			{
				slotCount = signal._slots.length;
			}
			else if (signal._singleSlot == null)
			{
				slotCount = 0;
			}
			else
			{
				slotCount = 1;
			}
			
			// A completion source is created only when someone can complete it. Otherwise the
			// method returns a finished task holding Unit.NOTHING, so the caller never waits
			// forever.
			if (slotCount > 0)
			{
				// Created without a cancellation token source, so the task can only be finished by
				// a listener.
				global::hxasync.TaskCompletionSource<global::Unit> completionSource = new global::hxasync.TaskCompletionSource<global::Unit>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
				this.activeOfferUpdated.emit(((object) (completionSource) ));
				return completionSource.task;
			}
			
			return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
		}
		
		
		/// <summary>
		/// Builds the in-app data from the offer's popup as an IServerPopup, the stored formatter
		/// and extractor, and a null map. Requires _offer to be non-null.
		/// </summary>
		public virtual global::lorvinor.serverpopup.newinapp.data.NewInAppData getInAppData()
		{
			return new global::lorvinor.serverpopup.newinapp.data.NewInAppData(((global::lorvinor.serverpopup.IServerPopup) (this._offer.popup) ), this._amountFormatter, this._inAppActionExtractor, ((global::haxe.ds.StringMap<object>) (default(global::haxe.ds.StringMap<object>)) ));
		}
		
		
		/// <summary>
		/// Reads the current time on each call and caches nothing.
		/// </summary>
		public virtual global::system._DateTime.DateTimeImpl getCurrentTime()
		{
			return global::system._DateTime.DateTime_Impl_.get_now();
		}
		
		
		/// <summary>
		/// Assigns fields directly by name hash, which bypasses the handlers: no notification is
		/// sent and the timer is not started or stopped. isDisplayingInPopup goes through
		/// Runtime.toBool, and unknown hashes fall to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2003832785:
				{
					this._game = ( (global::Evtero.Game) (value) );
					return value;
				}
				
				
				case 394065297:
				{
					this._inAppActionExtractor = ( (global::lorvinor.serverpopup.inapp.InAppActionExtractor) (value) );
					return value;
				}
				
				
				case 1233256595:
				{
					this._amountFormatter = ( (global::lorvinor.xml.IXmlDynamicTextAmountFormatter) (value) );
					return value;
				}
				
				
				case 689646813:
				{
					this._offer = ( (global::lorvinor.data.dto.promotions.PersonalOfferPromotion) (value) );
					return value;
				}
				
				
				case 412793957:
				{
					this._newInAppData = ( (global::lorvinor.serverpopup.newinapp.data.NewInAppData) (value) );
					return value;
				}
				
				
				case 1605822653:
				{
					this.isDisplayingInPopup = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 321383419:
				{
					this.stateOnClient = ( (global::heat.personalOffers.dto.PersonalOfferStateOnClient) (value) );
					return value;
				}
				
				
				case 389566181:
				{
					this.activeOfferUpdated = ( (global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(( (global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1491243864:
				{
					this.activeOfferTimeUpdated = ( (global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance. Each property has two hashes: one
		/// returns its get_ method as a closure, the other calls the getter and returns the current
		/// value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 221050864:
				{
					return new global::haxe.lang.Closure(this, "getCurrentTime", 221050864);
				}
				
				
				case 688964240:
				{
					return new global::haxe.lang.Closure(this, "getInAppData", 688964240);
				}
				
				
				case 1593315309:
				{
					return new global::haxe.lang.Closure(this, "notifyAboutUpdate", 1593315309);
				}
				
				
				case 645094950:
				{
					return new global::haxe.lang.Closure(this, "onTimer", 645094950);
				}
				
				
				case 879401262:
				{
					return new global::haxe.lang.Closure(this, "onActiveOfferTimer", 879401262);
				}
				
				
				case 398886775:
				{
					return new global::haxe.lang.Closure(this, "stopTimerIfExist", 398886775);
				}
				
				
				case 1474080644:
				{
					return new global::haxe.lang.Closure(this, "startTimerIfNotExist", 1474080644);
				}
				
				
				case 917465606:
				{
					return new global::haxe.lang.Closure(this, "onStopDisplayingInPopup", 917465606);
				}
				
				
				case 2036441254:
				{
					return new global::haxe.lang.Closure(this, "onPersonalOfferPurchased", 2036441254);
				}
				
				
				case 1459023300:
				{
					return new global::haxe.lang.Closure(this, "onStartDisplayingInPopup", 1459023300);
				}
				
				
				case 1762289648:
				{
					return new global::haxe.lang.Closure(this, "onStopDisplayingInLobby", 1762289648);
				}
				
				
				case 156363694:
				{
					return new global::haxe.lang.Closure(this, "onStartDisplayingInLobby", 156363694);
				}
				
				
				case 434301843:
				{
					return new global::haxe.lang.Closure(this, "onPersonalOfferDeactivated", 434301843);
				}
				
				
				case 1620864116:
				{
					return new global::haxe.lang.Closure(this, "onPersonalOfferActivated", 1620864116);
				}
				
				
				case 737785530:
				{
					return new global::haxe.lang.Closure(this, "onPersonalOfferTriggered", 737785530);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 2003832785:
				{
					return this._game;
				}
				
				
				case 394065297:
				{
					return this._inAppActionExtractor;
				}
				
				
				case 1233256595:
				{
					return this._amountFormatter;
				}
				
				
				case 689646813:
				{
					return this._offer;
				}
				
				
				case 412793957:
				{
					return this._newInAppData;
				}
				
				
				case 1605822653:
				{
					return this.isDisplayingInPopup;
				}
				
				
				case 321383419:
				{
					return this.stateOnClient;
				}
				
				
				case 798019147:
				{
					return new global::haxe.lang.Closure(this, "get_isLimitedByTime", 798019147);
				}
				
				
				case 612761396:
				{
					return this.get_isLimitedByTime();
				}
				
				
				case 1257877988:
				{
					return new global::haxe.lang.Closure(this, "get_timeToFinish", 1257877988);
				}
				
				
				case 1180353883:
				{
					return this.get_timeToFinish();
				}
				
				
				case 171861635:
				{
					return new global::haxe.lang.Closure(this, "get_popup", 171861635);
				}
				
				
				case 1184172588:
				{
					return this.get_popup();
				}
				
				
				case 2050036751:
				{
					return new global::haxe.lang.Closure(this, "get_isOfferActive", 2050036751);
				}
				
				
				case 1942030520:
				{
					return this.get_isOfferActive();
				}
				
				
				case 389566181:
				{
					return this.activeOfferUpdated;
				}
				
				
				case 1491243864:
				{
					return this.activeOfferTimeUpdated;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only timeToFinish has a double fast path; every other name goes to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1180353883:
				{
					return this.get_timeToFinish();
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Arguments are read by position from dynargs. Void methods break out of the switch and
		/// end with a null result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 221050864:
				{
					return ((object) (this.getCurrentTime()) );
				}
				
				
				case 688964240:
				{
					return this.getInAppData();
				}
				
				
				case 1593315309:
				{
					return this.notifyAboutUpdate();
				}
				
				
				case 645094950:
				{
					this.onTimer(( (float) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 879401262:
				{
					this.onActiveOfferTimer();
					break;
				}
				
				
				case 398886775:
				{
					this.stopTimerIfExist();
					break;
				}
				
				
				case 1474080644:
				{
					this.startTimerIfNotExist();
					break;
				}
				
				
				case 917465606:
				{
					return this.onStopDisplayingInPopup();
				}
				
				
				case 2036441254:
				{
					return this.onPersonalOfferPurchased();
				}
				
				
				case 1459023300:
				{
					return this.onStartDisplayingInPopup();
				}
				
				
				case 1762289648:
				{
					return this.onStopDisplayingInLobby();
				}
				
				
				case 156363694:
				{
					return this.onStartDisplayingInLobby();
				}
				
				
				case 434301843:
				{
					return this.onPersonalOfferDeactivated();
				}
				
				
				case 1620864116:
				{
					return this.onPersonalOfferActivated(( (global::lorvinor.data.dto.promotions.PersonalOfferPromotion) (dynargs[0]) ));
				}
				
				
				case 737785530:
				{
					return this.onPersonalOfferTriggered(( (global::lorvinor.data.dto.promotions.PersonalOfferPromotion) (dynargs[0]) ));
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 798019147:
				{
					return this.get_isLimitedByTime();
				}
				
				
				case 1257877988:
				{
					return this.get_timeToFinish();
				}
				
				
				case 171861635:
				{
					return this.get_popup();
				}
				
				
				case 2050036751:
				{
					return this.get_isOfferActive();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void-method cases above.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's fields and property names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_game");
			baseArr.push("_inAppActionExtractor");
			baseArr.push("_amountFormatter");
			baseArr.push("_offer");
			baseArr.push("_newInAppData");
			baseArr.push("isDisplayingInPopup");
			baseArr.push("stateOnClient");
			baseArr.push("isLimitedByTime");
			baseArr.push("timeToFinish");
			baseArr.push("popup");
			baseArr.push("isOfferActive");
			baseArr.push("activeOfferUpdated");
			baseArr.push("activeOfferTimeUpdated");
			base.__hx_getFields(baseArr);
		}
		
	}
}
