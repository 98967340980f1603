using System;

namespace lorvinor.gametable {
	/// <summary>
	/// The table's server calls, where the next poker round can be asked for early: a cached call
	/// sends its request at once (or takes the one already sent for the same round) and keeps the
	/// answer, and only a call with emitIfReady hands it on, as soon as it is there, after which
	/// the next call asks anew. A round the server already gave in another answer (JoinGame) can
	/// be put in place of the next answer with forceSetCachedResponse.
	/// </summary>
	public class GameTableCacheableServerCommunicator : lorvinor.servercommunication.GameTableServerCommunicator {
		
		public GameTableCacheableServerCommunicator(lorvinor.servercommunication.CalneNorPokerCommunicator communicator, lorvinor.servercommunication.GameTableRequestFactory requestFactory) : base(communicator, requestFactory) {
		}
		
		/// <summary>
		/// The request sent early, pending or answered; null when none is kept.
		/// </summary>
		public hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> _cachedRequest;
		/// <summary>
		/// What the kept request asked for; null for a forced answer, which serves any round.
		/// </summary>
		public string _cachedRequestKey;
		/// <summary>
		/// The round of the last answer kept, until another request is sent.
		/// </summary>
		public lorvinor.data.dto.PokerRoundInfoDTO _cachedResponse;
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPokerRoundCachedAsync(double userId, double pokerGameId, double pokerRoundId, string version, int timeOut, bool emitIfReady, hxasync.cancellation.CancellationToken cancellationToken) {
			string key = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("GetPokerRound ", global::haxe.lang.Runtime.toString(pokerGameId)), " "), global::haxe.lang.Runtime.toString(pokerRoundId)), " "), version);
			if (!( this.isCached(key) )) {
				this.cacheRequest(key, this.getPokerRoundAsync(userId, pokerGameId, pokerRoundId, version, timeOut, cancellationToken));
			}
			
			return this.takeCached(emitIfReady);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getCurrentPokerRoundCachedAsync(double userId, double pokerGameId, int timeOut, bool emitIfReady, hxasync.cancellation.CancellationToken cancellationToken) {
			string key = global::haxe.lang.Runtime.concat("GetCurrentPokerRound ", global::haxe.lang.Runtime.toString(pokerGameId));
			if (!( this.isCached(key) )) {
				this.cacheRequest(key, this.getCurrentPokerRoundAsync(userId, pokerGameId, timeOut, cancellationToken));
			}
			
			return this.takeCached(emitIfReady);
		}
		
		
		public virtual void forceSetCachedResponse(lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo) {
			this._cachedRequestKey = null;
			this._cachedRequest = hxasync.Task<object>.forResult<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(new global::haxe.lang.Null<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.SUCCESS(pokerRoundInfo), true), null);
			this._cachedResponse = pokerRoundInfo;
		}
		
		
		/// <summary>
		/// The game of the round kept from the last early answer; 0 while none has come.
		/// </summary>
		public virtual double cachedPokerRoundId() {
			return ( ( this._cachedResponse == null ) ? (0.0) : (this._cachedResponse.GameId) );
		}
		
		
		public virtual double lastSuccessfulRequestDuration() {
			return this._communicator.lastSuccessfulRequestDuration();
		}
		
		
		public virtual bool isCached(string key) {
			return ( ( this._cachedRequest != null ) && ( ( this._cachedRequestKey == null ) || ( this._cachedRequestKey == key ) ) );
		}
		
		
		public virtual void cacheRequest(string key, hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> request) {
			this._cachedRequestKey = key;
			this._cachedRequest = request;
			this._cachedResponse = null;
			request.continueWith<object>(new lorvinor.gametable.GameTableCacheableServerCommunicator_cacheRequest_92__Fun(this, request), null, null);
		}
		
		
		/// <summary>
		/// Without emitIfReady the answer stays kept, and the task given never completes: the round
		/// reaches the table only through the call that emits it.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> takeCached(bool emitIfReady) {
			if (!( emitIfReady )) {
				return new hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(default(hxasync.cancellation.CancellationTokenSource)).task;
			}
			
			hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> request = this._cachedRequest;
			this._cachedRequest = null;
			this._cachedRequestKey = null;
			return request;
		}
		
		
	}
	
	
}
