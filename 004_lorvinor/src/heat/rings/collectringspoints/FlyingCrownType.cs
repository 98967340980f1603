namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The crown that flies to the ring: the league result's crown, or the regular one of the social
	/// center.
	/// </summary>
	public class FlyingCrownType : global::haxe.lang.Enum
	{
		static FlyingCrownType()
		{
			global::heat.rings.collectringspoints.FlyingCrownType.__hx_constructs = new string[]{"LeagueEnd", "Social"};
			global::heat.rings.collectringspoints.FlyingCrownType.LeagueEnd = new global::heat.rings.collectringspoints.FlyingCrownType(0);
			global::heat.rings.collectringspoints.FlyingCrownType.Social = new global::heat.rings.collectringspoints.FlyingCrownType(1);
		}
		
		
		public FlyingCrownType(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.collectringspoints.FlyingCrownType LeagueEnd;
		
		public static readonly global::heat.rings.collectringspoints.FlyingCrownType Social;
		
		public override string getTag()
		{
			return global::heat.rings.collectringspoints.FlyingCrownType.__hx_constructs[this.index];
		}
		
		
	}
}
