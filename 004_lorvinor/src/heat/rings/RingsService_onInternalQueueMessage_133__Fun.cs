namespace heat.rings
{
	/// <summary>
	/// One step over the message's updates: the next update is applied and its handlers awaited; then
	/// this step runs again, until every update is done.
	/// </summary>
	public class RingsService_onInternalQueueMessage_133__Fun : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_133__Fun(global::Array<object> updates, int[] nextIndex, global::heat.rings.RingsService _gthis, global::haxe.lang.Function onUpdatesError, int length, global::haxe.lang.Function onCurrentIterationDone, global::haxe.lang.Function[] iterateRingsUpdates) : base(0, 0)
		{
			this.updates = updates;
			this.nextIndex = nextIndex;
			this._gthis = _gthis;
			this.onUpdatesError = onUpdatesError;
			this.length = length;
			this.onCurrentIterationDone = onCurrentIterationDone;
			this.iterateRingsUpdates = iterateRingsUpdates;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.nextIndex[0]++;
			if (( this.nextIndex[0] >= this.length ))
			{
				this.onCurrentIterationDone.__hx_invoke0_o();
				return null;
			}
			
			int index = this.nextIndex[0];
			global::heat.rings.updates.RingsUpdateMessageDto update = ((global::heat.rings.updates.RingsUpdateMessageDto) (this.updates[index]) );
			// The handler sees the updates that follow in the same message, so it can look ahead.
			global::Array<object> nextUpdates = this.updates.slice(( index + 1 ), default(global::haxe.lang.Null<int>));
			global::hxasync.Task<global::Unit> awaiter = this._gthis._updatesHandler.handleUpdate(this._gthis.data, update, nextUpdates).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::heat.rings.RingsService_onInternalQueueMessage_133__Fun_0(this._gthis, this.onUpdatesError, this.iterateRingsUpdates), null, null).continueWith<object>(new global::heat.rings.RingsService_onInternalQueueMessage_133__Fun_1(this.onUpdatesError), null, null);
			return null;
		}
		
		
		public global::Array<object> updates;
		
		public int[] nextIndex;
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function onUpdatesError;
		
		public int length;
		
		public global::haxe.lang.Function onCurrentIterationDone;
		
		public global::haxe.lang.Function[] iterateRingsUpdates;
		
	}
}
