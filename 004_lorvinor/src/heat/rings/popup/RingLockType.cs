namespace heat.rings.popup
{
	/// <summary>
	/// Why a ring is locked: not at all, the player's level is below the rings level limit (the
	/// first ring), or the ring before it is not achieved yet.
	/// </summary>
	public class RingLockType : haxe.lang.ParamEnum
	{
		static RingLockType()
		{
			global::heat.rings.popup.RingLockType.__hx_constructs = new string[]{"NotLocked", "InsufficientLevel", "PreviousRingLocked"};
			global::heat.rings.popup.RingLockType.NotLocked = new global::heat.rings.popup.RingLockType(0, default(object[]));
			global::heat.rings.popup.RingLockType.PreviousRingLocked = new global::heat.rings.popup.RingLockType(2, default(object[]));
		}
		
		
		public RingLockType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.popup.RingLockType NotLocked;
		
		public static global::heat.rings.popup.RingLockType InsufficientLevel(int level)
		{
			return new global::heat.rings.popup.RingLockType(1, new object[]{((int) (level) )});
		}
		
		
		public static readonly global::heat.rings.popup.RingLockType PreviousRingLocked;
		
		public override string getTag()
		{
			return global::heat.rings.popup.RingLockType.__hx_constructs[this.index];
		}
		
		
	}
}
