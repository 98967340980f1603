/*
 * Runs when a cacheable request finishes and stores the round info it returned on the
 * communicator.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// When a kept request is answered with a round, the round is kept too, unless another request
	/// has been sent since.
	/// </summary>
	public class GameTableCacheableServerCommunicator_cacheRequest_92__Fun : haxe.lang.Function
	{
		public GameTableCacheableServerCommunicator_cacheRequest_92__Fun(lorvinor.gametable.GameTableCacheableServerCommunicator _gthis, hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> request) : base(1, 0)
		{
			this._gthis = _gthis;
			this.request = request;
		}


		public lorvinor.gametable.GameTableCacheableServerCommunicator _gthis;

		public hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> request;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task arrives in the object slot; the number slot is used only when the object
			// slot is undefined.
			hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// Three checks must all hold: the task succeeded, its result is the case at index 0,
			// and either the finished request is still the one kept or no request is kept. A stale
			// answer is dropped so that it cannot overwrite the round of a newer request.
			if (task.get_isSuccessed() && ( task.get_result().@value.index == 0 ) && ( this._gthis._cachedRequest == this.request || this._gthis._cachedRequest == null ))
			{
				this._gthis._cachedResponse = ((lorvinor.data.dto.PokerRoundInfoDTO) (task.get_result().@value.@params[0]) );
			}

			return null;
		}

	}
}
