/*
 * One pass of a loop that makes crown presenters one at a time. The shared counter crownIndex is
 * raised, and when it reaches sequenceLength, onCompleted is called. Otherwise
 * createCrownPresenter starts and its result goes to
 * RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_0, which is given the slot holding the
 * next pass.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Makes the next crown of the sequence; when the last one is made the crowns are ready.
	/// </summary>
	public class RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun(int[] crownIndex, global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis, global::haxe.lang.Function fail, int sequenceLength, global::haxe.lang.Function onCompleted, global::haxe.lang.Function[] createNextCrown) : base(0, 0)
		{
			this.crownIndex = crownIndex;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.fail = fail;
			this.sequenceLength = sequenceLength;
			this.onCompleted = onCompleted;
			this.createNextCrown = createNextCrown;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The counter is raised before the check. If it starts at -1, a sequenceLength of 3
			// makes crowns at 0, 1 and 2 and the fourth call completes; a sequenceLength of 0
			// completes on the first call.
			this.crownIndex[0]++;
			if (( this.crownIndex[0] >= this.sequenceLength ))
			{
				this.onCompleted.__hx_invoke0_o();
				return null;
			}
			
			global::hxasync.Task<global::heat.rings.gametablemission.crown.CrownPresenter> awaiter = this._gthis.createCrownPresenter(this.cancellationToken).getAwaiter();
			// createNextCrown is passed as the array, not its element, so Fun_0 sees whatever the
			// slot holds when it runs.
			global::hxasync.tools.AsyncCallStack.csWrap<global::heat.rings.gametablemission.crown.CrownPresenter>(awaiter).continueWith<object>(new global::heat.rings.collectringspoints.RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_0(this._gthis, this.fail, this.createNextCrown), null, null).continueWith<object>(new global::heat.rings.collectringspoints.RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_1(this.fail), null, null);
			return null;
		}
		
		
		public int[] crownIndex;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis;
		
		public global::haxe.lang.Function fail;
		
		public int sequenceLength;
		
		public global::haxe.lang.Function onCompleted;
		
		public global::haxe.lang.Function[] createNextCrown;
		
	}
}
