/*
 * Nine constructors with parameters, each a static method that builds a new instance with a fixed
 * index from 0 to 8 and boxes its arguments into params in argument order. applyUpdate in
 * RingUpdatesHandler switches on index and reads params by position, so reordering the
 * constructors or their arguments changes what it reads. getTag returns the name at index in
 * __hx_constructs.
 */
namespace heat.rings.updates
{
	/// <summary>
	/// One ring update as subscribers see it, after it has been applied to the rings data. The
	/// constructor names are also the update types the server sends in a ring.event message.
	/// </summary>
	public class RingsUpdateEvent : haxe.lang.ParamEnum
	{
		static RingsUpdateEvent()
		{
			// The names are listed in index order, and the index each constructor below passes
			// points into this array.
			global::heat.rings.updates.RingsUpdateEvent.__hx_constructs = new string[]{"MissionProgress", "MissionCompleted", "MissionExpired", "RingProgress", "Jackpot", "PromotionStarted", "PromotionEnded", "RingAchieved", "RingUnlocked"};
		}
		
		
		public RingsUpdateEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static global::heat.rings.updates.RingsUpdateEvent MissionProgress(global::heat.rings.dto.MissionDto mission)
		{
			return new global::heat.rings.updates.RingsUpdateEvent(0, new object[]{((global::heat.rings.dto.MissionDto) (mission) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent MissionCompleted(int missionId, double roundId)
		{
			// roundId is stored as a double in params[1]; applyUpdate reads only the missionId in
			// params[0].
			return new global::heat.rings.updates.RingsUpdateEvent(1, new object[]{((int) (missionId) ), ((double) (roundId) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent MissionExpired(int missionId)
		{
			return new global::heat.rings.updates.RingsUpdateEvent(2, new object[]{((int) (missionId) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent RingProgress(int ringId, int currentPoints, int targetPoints)
		{
			// params holds ringId, currentPoints and targetPoints, read by applyUpdate as
			// positions 0, 1 and 2.
			return new global::heat.rings.updates.RingsUpdateEvent(3, new object[]{((int) (ringId) ), ((int) (currentPoints) ), ((int) (targetPoints) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent Jackpot(int ringId, int chipsPrize)
		{
			return new global::heat.rings.updates.RingsUpdateEvent(4, new object[]{((int) (ringId) ), ((int) (chipsPrize) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent PromotionStarted(global::heat.rings.dto.RingPromotionDto promotion)
		{
			return new global::heat.rings.updates.RingsUpdateEvent(5, new object[]{((global::heat.rings.dto.RingPromotionDto) (promotion) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent PromotionEnded(global::Array<object> indicators)
		{
			// indicators may be null, in which case removePromotions removes nothing.
			return new global::heat.rings.updates.RingsUpdateEvent(6, new object[]{((global::Array<object>) (indicators) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent RingAchieved(int ringId, int chipsPrize)
		{
			return new global::heat.rings.updates.RingsUpdateEvent(7, new object[]{((int) (ringId) ), ((int) (chipsPrize) )});
		}
		
		
		public static global::heat.rings.updates.RingsUpdateEvent RingUnlocked(int ringId, int currentPoints, int targetPoints, int chipsPrize)
		{
			// For example, RingUnlocked(3, 0, 500, 10000) makes applyUpdate set ring 3 to
			// PROGRESSING with 0 of 500 points and a prize of 10000.
			return new global::heat.rings.updates.RingsUpdateEvent(8, new object[]{((int) (ringId) ), ((int) (currentPoints) ), ((int) (targetPoints) ), ((int) (chipsPrize) )});
		}
		
		
		public override string getTag()
		{
			return global::heat.rings.updates.RingsUpdateEvent.__hx_constructs[this.index];
		}
		
		
	}
}
