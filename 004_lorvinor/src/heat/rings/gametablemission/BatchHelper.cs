/*
 * Reads the updates that still follow in a rings batch, as returned by getNextUpdatesFromBatch,
 * without changing them. Each method asks the batch for that list again and walks it from start to
 * end, picking out one kind of event by its constructor index. Where several updates match, the
 * last one in the list decides the result. The methods keep no state, so they can be called in any
 * order and more than once on the same batch.
 */
namespace heat.rings.gametablemission {
	public class BatchHelper : haxe.lang.HxObject {
		
		public BatchHelper(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Chains through the empty constructor first and then runs the static body, which sets
		/// nothing.
		/// </summary>
		public BatchHelper() : this(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 7 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"

				global::heat.rings.gametablemission.BatchHelper.__hx_ctor_heat_rings_gametablemission_BatchHelper(this);
			}
		}
		
		
		public static   void __hx_ctor_heat_rings_gametablemission_BatchHelper(global::heat.rings.gametablemission.BatchHelper __hx_this) {
		}
		
		
		/// <summary>
		/// The jackpot the batch will end on: the second parameter of the last update with index 4,
		/// or currentJackpot when there is no such update. For example, with updates carrying 500
		/// and then 800 and a currentJackpot of 300, the result is 800; with no such update it
		/// stays 300.
		/// </summary>
		public static   int getJackpotUpdate(heat.rings.updates.IRingsBatchUpdate batch, int currentJackpot) {
			unchecked {
				#line 9 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				int result = currentJackpot;
				#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				Array<object> _g = batch.getNextUpdatesFromBatch();
				#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				int _g1 = 0;
				#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				while ((_g1 < _g.length)) {
					#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					heat.rings.updates.RingsUpdateEvent update = ((heat.rings.updates.RingsUpdateEvent) (_g[_g1]) );
					#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					_g1 = (_g1 + 1);
					#line 12 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					// Updates with any other index match no case and are passed over.
					switch (update.index) {
						case 4:
						{
							#line 15 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int jackpot = ((int) (global::haxe.lang.Runtime.toInt(update.@params[1])) );
							#line 16 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int playerID = ((int) (global::haxe.lang.Runtime.toInt(update.@params[0])) );
							#line 18 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							result = jackpot;
							#line 13 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							break;
						}
						
						
					}
					
				}
				
				#line 21 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				return result;
			}
		}
		
		
		/// <summary>
		/// The last update with index 7 becomes Present, with its first parameter as Present's
		/// first argument and its second parameter as the second. Without such an update the result
		/// is NotPresent.
		/// </summary>
		public static   heat.rings.gametablemission.RingAchievedFromBatch getPendingRingAchieved(heat.rings.updates.IRingsBatchUpdate batch) {
			unchecked {
				#line 24 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				heat.rings.gametablemission.RingAchievedFromBatch result = heat.rings.gametablemission.RingAchievedFromBatch.NotPresent;
				#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				Array<object> _g = batch.getNextUpdatesFromBatch();
				#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				int _g1 = 0;
				#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				while ((_g1 < _g.length)) {
					#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					heat.rings.updates.RingsUpdateEvent update = ((heat.rings.updates.RingsUpdateEvent) (_g[_g1]) );
					#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					_g1 = (_g1 + 1);
					#line 28 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					// Each later match overwrites the earlier one, so only the last one in the
					// list counts.
					switch (update.index) {
						case 7:
						{
							#line 30 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int ringsAchievedCount = ((int) (global::haxe.lang.Runtime.toInt(update.@params[1])) );
							#line 31 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int tableId = ((int) (global::haxe.lang.Runtime.toInt(update.@params[0])) );
							#line 32 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							result = heat.rings.gametablemission.RingAchievedFromBatch.Present(tableId, ringsAchievedCount);
							#line 29 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							break;
						}
						
						
					}
					
				}
				
				#line 36 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				return result;
			}
		}
		
		
		public static   bool isBatchEmpty(heat.rings.updates.IRingsBatchUpdate batch) {
			unchecked {
				#line 40 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				Array<object> rawUpdates = batch.getNextUpdatesFromBatch();
				#line 41 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				// True for a null list or one with no elements. The length is compared as a
				// double, which for a count gives the same answer as an integer check.
				return ((rawUpdates == null) || (((double) (rawUpdates.length) ) == 0));
			}
		}
		
		
	}
}
