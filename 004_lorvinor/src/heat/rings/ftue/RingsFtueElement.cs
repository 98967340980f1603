namespace heat.rings.ftue
{
	/// <summary>
	/// A button of the rings popup that has a first-time hint: more info, and the arrow to the next
	/// ring.
	/// </summary>
	public class RingsFtueElement : global::haxe.lang.Enum
	{
		static RingsFtueElement()
		{
			global::heat.rings.ftue.RingsFtueElement.__hx_constructs = new string[]{"MORE_INFO_BUTTON", "NAVIGATE_NEXT_RING_BUTTON"};
			global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON = new global::heat.rings.ftue.RingsFtueElement(0);
			global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON = new global::heat.rings.ftue.RingsFtueElement(1);
		}
		
		
		public RingsFtueElement(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.ftue.RingsFtueElement MORE_INFO_BUTTON;
		
		public static readonly global::heat.rings.ftue.RingsFtueElement NAVIGATE_NEXT_RING_BUTTON;
		
		public override string getTag()
		{
			return global::heat.rings.ftue.RingsFtueElement.__hx_constructs[this.index];
		}
		
		
	}
}
