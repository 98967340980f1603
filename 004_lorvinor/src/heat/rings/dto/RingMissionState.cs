/*
 * Models a mission's state as a Haxe enum. Only ActiveWithTime holds a value, so it is built on
 * each call, while the other four are shared instances.
 */
namespace heat.rings.dto
{
	/// <summary>
	/// State of a ring mission, from MissionDto.get_missionState. ActiveWithTime carries the
	/// milliseconds left; TimedOut is a countdown that ran out on the client, Expired one the server
	/// reported.
	/// </summary>
	public class RingMissionState : haxe.lang.ParamEnum
	{
		/// <summary>
		/// Indexes match positions in __hx_constructs. Index 1 gets no shared instance because
		/// ActiveWithTime needs its remaining time.
		/// </summary>
		static RingMissionState()
		{
			global::heat.rings.dto.RingMissionState.__hx_constructs = new string[]{"ActiveWithoutTime", "ActiveWithTime", "TimedOut", "Expired", "Completed"};
			global::heat.rings.dto.RingMissionState.ActiveWithoutTime = new global::heat.rings.dto.RingMissionState(0, default(object[]));
			global::heat.rings.dto.RingMissionState.TimedOut = new global::heat.rings.dto.RingMissionState(2, default(object[]));
			global::heat.rings.dto.RingMissionState.Expired = new global::heat.rings.dto.RingMissionState(3, default(object[]));
			global::heat.rings.dto.RingMissionState.Completed = new global::heat.rings.dto.RingMissionState(4, default(object[]));
		}
		
		
		public RingMissionState(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.dto.RingMissionState ActiveWithoutTime;
		
		public static global::heat.rings.dto.RingMissionState ActiveWithTime(double remainingTime)
		{
			// Each call returns a new instance, so two ActiveWithTime values are never the same
			// reference, even with equal times.
			return new global::heat.rings.dto.RingMissionState(1, new object[]{((double) (remainingTime) )});
		}
		
		
		public static readonly global::heat.rings.dto.RingMissionState TimedOut;
		
		public static readonly global::heat.rings.dto.RingMissionState Expired;
		
		public static readonly global::heat.rings.dto.RingMissionState Completed;
		
		public override string getTag()
		{
			// Maps the index back to its name; for example, index 3 gives Expired.
			return global::heat.rings.dto.RingMissionState.__hx_constructs[this.index];
		}
		
		
	}
}
