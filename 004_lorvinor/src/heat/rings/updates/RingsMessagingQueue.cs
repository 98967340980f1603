namespace heat.rings.updates
{
	/// <summary>
	/// Hands ring.event messages to the processing function one at a time, in arrival order: the
	/// next message starts only when the Task of the one before has ended, failed or not. After
	/// Dispose no further message is started and queued ones are dropped.
	/// </summary>
	public class RingsMessagingQueue : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public RingsMessagingQueue(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsMessagingQueue(global::haxe.lang.Function processMessage)
		{
			global::heat.rings.updates.RingsMessagingQueue.__hx_ctor_heat_rings_updates_RingsMessagingQueue(this, processMessage);
		}
		
		
		public static void __hx_ctor_heat_rings_updates_RingsMessagingQueue(global::heat.rings.updates.RingsMessagingQueue __hx_this, global::haxe.lang.Function processMessage)
		{
			__hx_this._processMessage = processMessage;
			__hx_this._messages = new global::Array<object>(new object[]{});
			__hx_this._isProcessing = false;
			__hx_this._isDisposed = false;
		}
		
		
		public global::haxe.lang.Function _processMessage;
		
		public global::Array<object> _messages;
		
		public bool _isProcessing;
		
		public bool _isDisposed;
		
		public virtual void push(global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto> message)
		{
			if (this._isDisposed)
			{
				return;
			}
			
			this._messages.push(message);
			if (!(this._isProcessing))
			{
				this.processNext();
			}
			
		}
		
		
		public virtual void processNext()
		{
			if (( this._isDisposed || ( this._messages.length == 0 ) ))
			{
				this._isProcessing = false;
				return;
			}
			
			this._isProcessing = true;
			object message = this._messages.shift().@value;
			global::hxasync.Task<global::Unit> task = null;
			try
			{
				task = ((global::hxasync.Task<global::Unit>) (this._processMessage.__hx_invoke1_o(0.0, message)) );
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				global::lorvinor.log.PFLog.e("[RingsMessagingQueue] Message processing failed.", ex, null);
			}
			
			if (( task == null ))
			{
				this.processNext();
				return;
			}
			
			task.continueWith<object>(new global::heat.rings.updates.RingsMessagingQueue_processNext_56__Fun(this), null, null);
		}
		
		
		public virtual void Dispose()
		{
			this._isDisposed = true;
			this._messages = new global::Array<object>(new object[]{});
		}
		
		
	}
}
