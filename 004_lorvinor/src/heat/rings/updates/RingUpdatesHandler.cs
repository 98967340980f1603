/*
 * Keeps a list of handler functions and sends every update along one path. toEvent converts the
 * message into a RingsUpdateEvent, applyUpdate changes the rings data in place, and then each
 * handler is called with the event and a RingsBatchUpdate built from the later updates. Handlers
 * are compared with Reflect.compareMethods, so subscribing the same method twice keeps one entry.
 * handleUpdate returns a task that waits for every Task<Unit> the handlers returned.
 */
namespace heat.rings.updates
{
	/// <summary>
	/// Applies the updates of ring.event messages to the rings data and hands each one, as a
	/// RingsUpdateEvent, to the subscribed handlers. A handler is called with the event and a batch
	/// of the updates that follow it in the same message, and may return a Task that the next update
	/// waits for (an animation, for example).
	/// </summary>
	public class RingUpdatesHandler : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public RingUpdatesHandler(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingUpdatesHandler()
		{
			global::heat.rings.updates.RingUpdatesHandler.__hx_ctor_heat_rings_updates_RingUpdatesHandler(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates_RingUpdatesHandler(global::heat.rings.updates.RingUpdatesHandler __hx_this)
		{
			// The list starts empty; with no subscribers, handleUpdate collects no tasks.
			__hx_this._handlers = new global::Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Handlers are kept in subscription order, and handleUpdate calls them in that order.
		/// </summary>
		public global::Array<object> _handlers;
		
		public virtual global::heat.rings.updates.RingsUpdateSubscriptionToken subscribeForUpdates(global::haxe.lang.Function handler)
		{
			// A repeated subscription adds nothing but still returns a new token; disposing any
			// one of those tokens removes the single shared entry.
			if (!(this.isSubscribed(handler)))
			{
				this._handlers.push(handler);
			}
			
			return new global::heat.rings.updates.RingsUpdateSubscriptionToken(this, handler);
		}
		
		
		public virtual void unsubscribeFromUpdates(global::haxe.lang.Function handler)
		{
			// An unknown handler gives -1, so nothing is removed.
			int index = this.indexOfHandler(handler);
			if (( index >= 0 ))
			{
				this._handlers.splice(index, 1);
			}
			
		}
		
		
		public virtual bool isSubscribed(global::haxe.lang.Function handler)
		{
			return ( this.indexOfHandler(handler) >= 0 );
		}
		
		
		/// <summary>
		/// A linear scan: the first entry for which Reflect.compareMethods returns true gives its
		/// position, and no match gives -1.
		/// </summary>
		public virtual int indexOfHandler(global::haxe.lang.Function handler)
		{
			int i = 0;
			while (( i < this._handlers.length ))
			{
				if (global::Reflect.compareMethods(this._handlers[i], handler))
				{
					return i;
				}
				
				i++;
			}
			
			return -1;
		}
		
		
		/// <summary>
		/// Applies one update to data and notifies the handlers. nextUpdates are the updates of the
		/// same message that come after it. An update of an unknown type changes nothing and
		/// notifies nobody.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> handleUpdate(global::heat.rings.dto.RingsDto data, global::heat.rings.updates.RingsUpdateMessageDto update, global::Array<object> nextUpdates)
		{
			// The update is converted first, so an update without a known type or payload returns
			// an already finished task before data is touched.
			global::heat.rings.updates.RingsUpdateEvent updateEvent = global::heat.rings.updates.RingUpdatesHandler.toEvent(update);
			if (( updateEvent == null ))
			{
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
			}
			
			// data may be null; the handlers are then still notified, but no change is applied.
			if (( data != null ))
			{
				global::heat.rings.updates.RingUpdatesHandler.applyUpdate(data, updateEvent);
			}
			
			global::Array<object> nextEvents = new global::Array<object>(new object[]{});
			int i = 0;
			while (( i < nextUpdates.length ))
			{
				global::heat.rings.updates.RingsUpdateEvent nextEvent = global::heat.rings.updates.RingUpdatesHandler.toEvent(((global::heat.rings.updates.RingsUpdateMessageDto) (nextUpdates[i]) ));
				i++;
				// Later updates that give no event are left out of the batch; for example, three
				// later updates of which one has an unknown type give a batch of two.
				if (( nextEvent != null ))
				{
					nextEvents.push(nextEvent);
				}
				
			}
			
			global::heat.rings.updates.RingsBatchUpdate batch = new global::heat.rings.updates.RingsBatchUpdate(nextEvents);
			global::Array<object> tasks = new global::Array<object>(new object[]{});
			// The loop runs over a copy, so a handler that subscribes or unsubscribes during the
			// call does not shift it; such a change takes effect from the next update.
			global::Array<object> handlers = this._handlers.copy();
			int j = 0;
			while (( j < handlers.length ))
			{
				global::haxe.lang.Function handler = ((global::haxe.lang.Function) (handlers[j]) );
				j++;
				// Each handler gets the event and the batch in the object slots; any return value
				// that is not a Task<Unit>, such as null, is ignored.
				object handlerTask = handler.__hx_invoke2_o(0.0, updateEvent, 0.0, batch);
				if (( handlerTask is global::hxasync.Task<global::Unit> ))
				{
					tasks.push(handlerTask);
				}
				
			}
			
			// The returned task waits for every task collected above.
			return global::hxasync.Task<object>.whenAll<global::Unit>(tasks, null, null);
		}
		
		
		/// <summary>
		/// The event of an update, or null when its type is unknown or it has no payload.
		/// </summary>
		public static global::heat.rings.updates.RingsUpdateEvent toEvent(global::heat.rings.updates.RingsUpdateMessageDto update)
		{
			// A missing payload, which RingsUpdateMessageDto leaves for unknown types, makes the
			// result null.
			if (( ( update == null ) || ( update.payload == null ) ))
			{
				return null;
			}
			
			object payload = update.payload;
			// These type strings must match those in getPayloadClass, since each case casts the
			// payload to the class that method chose for the same string.
			switch (update.type)
			{
				case "MissionProgress":
				{
					return global::heat.rings.updates.RingsUpdateEvent.MissionProgress(((global::heat.rings.dto.MissionDto) (payload) ));
				}
				
				
				case "MissionCompleted":
				{
					global::heat.rings.updates._RingsUpdateMessageDto.MissionCompletedEventPayload completed = ((global::heat.rings.updates._RingsUpdateMessageDto.MissionCompletedEventPayload) (payload) );
					return global::heat.rings.updates.RingsUpdateEvent.MissionCompleted(completed.missionId, completed.roundId);
				}
				
				
				case "MissionExpired":
				{
					return global::heat.rings.updates.RingsUpdateEvent.MissionExpired(((global::heat.rings.updates._RingsUpdateMessageDto.MissionExpiredEventPayload) (payload) ).missionId);
				}
				
				
				case "RingProgress":
				{
					global::heat.rings.updates._RingsUpdateMessageDto.RingProgressEventPayload progress = ((global::heat.rings.updates._RingsUpdateMessageDto.RingProgressEventPayload) (payload) );
					return global::heat.rings.updates.RingsUpdateEvent.RingProgress(progress.ringId, progress.currentPoints, progress.targetPoints);
				}
				
				
				case "Jackpot":
				{
					global::heat.rings.updates._RingsUpdateMessageDto.JackpotEventPayload jackpot = ((global::heat.rings.updates._RingsUpdateMessageDto.JackpotEventPayload) (payload) );
					return global::heat.rings.updates.RingsUpdateEvent.Jackpot(jackpot.ringId, jackpot.chipsPrize);
				}
				
				
				case "PromotionStarted":
				{
					return global::heat.rings.updates.RingsUpdateEvent.PromotionStarted(((global::heat.rings.updates._RingsUpdateMessageDto.PromotionStartedPayload) (payload) ).promotion);
				}
				
				
				case "PromotionEnded":
				{
					return global::heat.rings.updates.RingsUpdateEvent.PromotionEnded(((global::heat.rings.updates._RingsUpdateMessageDto.PromotionEndedPayload) (payload) ).indicators);
				}
				
				
				case "RingAchieved":
				{
					global::heat.rings.updates._RingsUpdateMessageDto.RingAchievedEventPayload achieved = ((global::heat.rings.updates._RingsUpdateMessageDto.RingAchievedEventPayload) (payload) );
					return global::heat.rings.updates.RingsUpdateEvent.RingAchieved(achieved.ringId, achieved.chipsPrize);
				}
				
				
				case "RingUnlocked":
				{
					global::heat.rings.updates._RingsUpdateMessageDto.RingUnlockedEventPayload unlocked = ((global::heat.rings.updates._RingsUpdateMessageDto.RingUnlockedEventPayload) (payload) );
					return global::heat.rings.updates.RingsUpdateEvent.RingUnlocked(unlocked.ringId, unlocked.currentPoints, unlocked.targetPoints, unlocked.chipsPrize);
				}
				
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Changes the rings data as the event says. A mission event for another mission than the
		/// current one, or a ring event for a ring that is not in the data, changes nothing.
		/// </summary>
		public static void applyUpdate(global::heat.rings.dto.RingsDto data, global::heat.rings.updates.RingsUpdateEvent updateEvent)
		{
			// The cases follow the constructor indices of RingsUpdateEvent, from 0 for
			// MissionProgress to 8 for RingUnlocked, and read params in the order those
			// constructors store them.
			switch (updateEvent.index)
			{
				case 0:
				{
					// MissionProgress replaces the whole mission, even when it has a different
					// missionId.
					data.mission = ((global::heat.rings.dto.MissionDto) (updateEvent.@params[0]) );
					break;
				}
				
				
				case 1:
				{
					global::heat.rings.dto.MissionDto completedMission = global::heat.rings.updates.RingUpdatesHandler.getMission(data, global::haxe.lang.Runtime.toInt(updateEvent.@params[0]));
					if (( completedMission != null ))
					{
						// The mission is filled up; for example, 3 of 10 points becomes 10 of 10.
						completedMission.currentPoints = completedMission.targetPoints;
						// remainingTime becomes a fixed MissionDto constant rather than a value
						// from the event.
						completedMission.remainingTime = global::heat.rings.dto.MissionDto.MISSION_COMPLETED_PREDEFINED_TIME;
					}
					
					break;
				}
				
				
				case 2:
				{
					global::heat.rings.dto.MissionDto expiredMission = global::heat.rings.updates.RingUpdatesHandler.getMission(data, global::haxe.lang.Runtime.toInt(updateEvent.@params[0]));
					if (( expiredMission != null ))
					{
						expiredMission.remainingTime = global::heat.rings.dto.MissionDto.MISSION_EXPIRED_PREDIFINED_TIME;
					}
					
					break;
				}
				
				
				case 3:
				{
					global::heat.rings.dto.RingDto progressRing = data.getRingById(global::haxe.lang.Runtime.toInt(updateEvent.@params[0]));
					if (( progressRing != null ))
					{
						// Both values are overwritten from params; for example, (2, 40, 100)
						// leaves ring 2 at 40 of 100 points.
						progressRing.currentPoints = global::haxe.lang.Runtime.toInt(updateEvent.@params[1]);
						progressRing.targetPoints = global::haxe.lang.Runtime.toInt(updateEvent.@params[2]);
					}
					
					break;
				}
				
				
				case 4:
				{
					global::heat.rings.dto.RingDto jackpotRing = data.getRingById(global::haxe.lang.Runtime.toInt(updateEvent.@params[0]));
					if (( jackpotRing != null ))
					{
						// Only the prize changes; the ring's state and points are left as they
						// are.
						jackpotRing.chipsPrize = global::haxe.lang.Runtime.toInt(updateEvent.@params[1]);
					}
					
					break;
				}
				
				
				case 5:
				{
					global::heat.rings.dto.RingPromotionDto promotion = ((global::heat.rings.dto.RingPromotionDto) (updateEvent.@params[0]) );
					if (( promotion != null ))
					{
						// Any existing promotion with the same indicator is removed before the new
						// one is appended, so repeating a start replaces the entry instead of
						// adding a second one.
						global::heat.rings.updates.RingUpdatesHandler.removePromotions(data, new global::Array<object>(new object[]{promotion.indicator}));
						data.promotions.push(promotion);
					}
					
					break;
				}
				
				
				case 6:
				{
					// A null indicators array makes removePromotions return without removing
					// anything.
					global::heat.rings.updates.RingUpdatesHandler.removePromotions(data, ((global::Array<object>) (updateEvent.@params[0]) ));
					break;
				}
				
				
				case 7:
				{
					global::heat.rings.dto.RingDto achievedRing = data.getRingById(global::haxe.lang.Runtime.toInt(updateEvent.@params[0]));
					if (( achievedRing != null ))
					{
						// The ring is marked full; for example, 70 of 100 becomes 100 of 100, and
						// the prize is replaced by the one from the event.
						achievedRing.state = "ACHIEVED";
						achievedRing.currentPoints = achievedRing.targetPoints;
						achievedRing.chipsPrize = global::haxe.lang.Runtime.toInt(updateEvent.@params[1]);
					}
					
					break;
				}
				
				
				case 8:
				{
					global::heat.rings.dto.RingDto unlockedRing = data.getRingById(global::haxe.lang.Runtime.toInt(updateEvent.@params[0]));
					if (( unlockedRing != null ))
					{
						// Sets the ring to PROGRESSING and replaces its points, target and prize
						// with the four params.
						unlockedRing.state = "PROGRESSING";
						unlockedRing.currentPoints = global::haxe.lang.Runtime.toInt(updateEvent.@params[1]);
						unlockedRing.targetPoints = global::haxe.lang.Runtime.toInt(updateEvent.@params[2]);
						unlockedRing.chipsPrize = global::haxe.lang.Runtime.toInt(updateEvent.@params[3]);
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Only the current mission can match; any other id gives null, which turns completion and
		/// expiry events into no-ops for data.
		/// </summary>
		public static global::heat.rings.dto.MissionDto getMission(global::heat.rings.dto.RingsDto data, int missionId)
		{
			if (( ( data.mission != null ) && ( data.mission.missionId == missionId ) ))
			{
				return data.mission;
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Builds a new array of the promotions whose indicator is not listed and assigns it to
		/// data.promotions, so references to the old array keep the old content; for example,
		/// indicators A, B and C with [B] leave A and C.
		/// </summary>
		public static void removePromotions(global::heat.rings.dto.RingsDto data, global::Array<object> indicators)
		{
			if (( indicators == null ))
			{
				return;
			}
			
			global::Array<object> kept = new global::Array<object>(new object[]{});
			int i = 0;
			while (( i < data.promotions.length ))
			{
				global::heat.rings.dto.RingPromotionDto promotion = ((global::heat.rings.dto.RingPromotionDto) (data.promotions[i]) );
				i++;
				if (( indicators.indexOf(promotion.indicator, default(global::haxe.lang.Null<int>)) < 0 ))
				{
					kept.push(promotion);
				}
				
			}
			
			data.promotions = kept;
		}
		
		
	}
}
