namespace system
{
	/// <summary>
	/// How a value halfway between two others is rounded: away from zero, or to the even one.
	/// </summary>
	public class MidpointRounding : global::haxe.lang.Enum
	{
		
		public MidpointRounding(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			return global::system.MidpointRounding.__hx_constructs[this.index];
		}
		
		
		public static readonly global::system.MidpointRounding TO_EVEN = new global::system.MidpointRounding(0);
		
		public static readonly global::system.MidpointRounding AWAY_FROM_ZERO = new global::system.MidpointRounding(1);
		
		public static readonly string[] __hx_constructs = new string[]{"TO_EVEN", "AWAY_FROM_ZERO"};
		
	}
}
