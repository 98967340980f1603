/*
 * An enum-like type with three fixed instances, each built once with its position as index; getTag
 * maps an instance back to its name through __hx_constructs.
 */
namespace heat.rings.popup
{
	/// <summary>
	/// Whether a ring page's story panel can be opened or closed; only a progressing ring has one.
	/// </summary>
	public class RingStoryState : global::haxe.lang.Enum
	{
		static RingStoryState()
		{
			// The names must stay in the order of the indices given below, because getTag reads
			// the name at this.index; for example, CanBeClosed has index 2 and so yields
			// "CanBeClosed".
			global::heat.rings.popup.RingStoryState.__hx_constructs = new string[]{"Unknown", "CanBeOpened", "CanBeClosed"};
			global::heat.rings.popup.RingStoryState.Unknown = new global::heat.rings.popup.RingStoryState(0);
			global::heat.rings.popup.RingStoryState.CanBeOpened = new global::heat.rings.popup.RingStoryState(1);
			global::heat.rings.popup.RingStoryState.CanBeClosed = new global::heat.rings.popup.RingStoryState(2);
		}
		
		
		public RingStoryState(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.popup.RingStoryState Unknown;
		
		public static readonly global::heat.rings.popup.RingStoryState CanBeOpened;
		
		public static readonly global::heat.rings.popup.RingStoryState CanBeClosed;
		
		public override string getTag()
		{
			return global::heat.rings.popup.RingStoryState.__hx_constructs[this.index];
		}
		
		
	}
}
