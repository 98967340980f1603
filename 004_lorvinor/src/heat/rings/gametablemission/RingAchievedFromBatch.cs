namespace heat.rings.gametablemission
{
	/// <summary>
	/// Whether the updates that follow in a ring message achieve a ring: not, or yes, with the ring and
	/// its jackpot.
	/// </summary>
	public class RingAchievedFromBatch : haxe.lang.ParamEnum
	{
		static RingAchievedFromBatch()
		{
			global::heat.rings.gametablemission.RingAchievedFromBatch.__hx_constructs = new string[]{"NotPresent", "Present"};
			global::heat.rings.gametablemission.RingAchievedFromBatch.NotPresent = new global::heat.rings.gametablemission.RingAchievedFromBatch(0, default(object[]));
		}
		
		
		public RingAchievedFromBatch(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.gametablemission.RingAchievedFromBatch NotPresent;
		
		public static global::heat.rings.gametablemission.RingAchievedFromBatch Present(int ringId, int chipsPrize)
		{
			return new global::heat.rings.gametablemission.RingAchievedFromBatch(1, new object[]{((int) (ringId) ), ((int) (chipsPrize) )});
		}
		
		
		public override string getTag()
		{
			return global::heat.rings.gametablemission.RingAchievedFromBatch.__hx_constructs[this.index];
		}
		
		
	}
}
