/*
 * Two-case enum, with Skip at index 0 and ShowCrownShine at index 1; each case is made once in the
 * static constructor and then shared.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// How the crowns' flight into the ring ends: with nothing more, or with the ring's crown shine.
	/// </summary>
	public class CrownTransferCompletedAnimation : global::haxe.lang.Enum
	{
		static CrownTransferCompletedAnimation()
		{
			// The names must stay in index order, since getTag looks the name up by index.
			global::heat.rings.collectringspoints.CrownTransferCompletedAnimation.__hx_constructs = new string[]{"Skip", "ShowCrownShine"};
			global::heat.rings.collectringspoints.CrownTransferCompletedAnimation.Skip = new global::heat.rings.collectringspoints.CrownTransferCompletedAnimation(0);
			global::heat.rings.collectringspoints.CrownTransferCompletedAnimation.ShowCrownShine = new global::heat.rings.collectringspoints.CrownTransferCompletedAnimation(1);
		}
		
		
		public CrownTransferCompletedAnimation(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.collectringspoints.CrownTransferCompletedAnimation Skip;
		
		public static readonly global::heat.rings.collectringspoints.CrownTransferCompletedAnimation ShowCrownShine;
		
		public override string getTag()
		{
			// An instance built through the public constructor with an index other than 0 or 1
			// makes this lookup throw IndexOutOfRangeException.
			return global::heat.rings.collectringspoints.CrownTransferCompletedAnimation.__hx_constructs[this.index];
		}
		
		
	}
}
