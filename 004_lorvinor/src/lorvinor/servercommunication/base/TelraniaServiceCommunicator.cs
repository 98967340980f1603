/*
 * processRequest ties a request to a PFResponseListener whose onComplete and onError both call one
 * handler. It asks the request manager to perform the request and returns the task that the
 * handler settles with parseResponse's result. Cancellation and the reply both try to settle the
 * same TaskCompletionSource. parseResponse is the only place that classifies replies, with isError
 * as the hook that subclasses override. dispatchError chooses between the per-call dispatcher and
 * the stored one.
 */
namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Sends requests to the Telrania services through the request manager and turns each reply
	/// into a CommunicatorResult: the mapped reply on status 0, SESSION_EXPIRED (-1102) or
	/// SESSION_INVALID (-1104), SERVICE_ERROR on another error status, NETWORK_ERROR when no usable
	/// answer came and MALFORMED_RESPONSE_ERROR when the reply couldn't be mapped. Network and
	/// service errors are also dispatched as TELRANIA_SERVICE_ERROR.
	/// </summary>
	public class TelraniaServiceCommunicator : global::haxe.lang.HxObject
	{
		public TelraniaServiceCommunicator(global::haxe.lang.EmptyObject empty)
		{
		}


		public TelraniaServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher)
		{
			global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaServiceCommunicator(this, requestManager, eventDispatcher);
		}


		public static void __hx_ctor_pf_servercommunication_base_TelraniaServiceCommunicator(global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher)
		{
			__hx_this._requestManager = requestManager;
			__hx_this._eventDispatcher = eventDispatcher;
		}


		/// <summary>
		/// Matched in parseResponse only after isError has flagged the status.
		/// </summary>
		public static int SESSION_EXPIRED_CODE = -1102;

		public static int SESSION_INVALID_CODE = -1104;

		/// <summary>
		/// Shared by all requests of this communicator; performRequest is its only use here.
		/// </summary>
		public global::lorvinor.servercommunication.IRequestManager _requestManager;

		public global::lorvinor.events.IEventDispatcher _eventDispatcher;

		/// <summary>
		/// The reply is mapped onto resultClass, which must be an ITelraniaResponseDTO. Errors go to
		/// the given dispatcher, or to the communicator's own when none is given. A cancelled token
		/// ends the task with CANCELLED and drops the reply that comes later.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> processRequest<TResult>(global::lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.events.IEventDispatcher eventDispatcher)
		{
			global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::lorvinor.servercommunication.PFResponseListener listener = new global::lorvinor.servercommunication.PFResponseListener();
			// One-element arrays let removeListeners capture the registration and the handler
			// before their values exist. completeHandler[0] is filled just below, and
			// registration[0] only when a token is given, so it may stay null.
			global::hxasync.cancellation.CancellationTokenRegistration[] registration = new global::hxasync.cancellation.CancellationTokenRegistration[1];
			global::haxe.lang.Function[] completeHandler = new global::haxe.lang.Function[1];
			global::haxe.lang.Function removeListeners = new global::lorvinor.servercommunication.BaseServerCommunicator_processRequest_53__Fun(registration, listener, completeHandler);
			// A single handler on both signals means a failed transfer is parsed too;
			// parseResponse turns its error into NETWORK_ERROR.
			completeHandler[0] = new global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator_processRequest_64__Fun<TResult>(tcs, resultClass, eventDispatcher, removeListeners, this);
			listener.onComplete.add(completeHandler[0]);
			listener.onError.add(completeHandler[0]);
			// Without a token, the task can end only by a reply.
			if (( cancellationToken != null ))
			{
				registration[0] = cancellationToken.register(new global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator_processRequest_72__Fun(tcs, removeListeners));
			}

			// At this point the task can already be complete only through the cancellation
			// registration above; in that case the request is never sent.
			if ( ! (tcs.task.get_isCompleted()) )
			{
				this._requestManager.performRequest(request, listener);
			}

			return tcs.task;
		}


		public virtual global::lorvinor.servercommunication.@base.data.CommunicatorResult parseResponse<TResult>(global::lorvinor.servercommunication.PFResponseMessage response, global::System.Type resultClass, global::lorvinor.events.IEventDispatcher eventDispatcher)
		{
			// A transport error wins over any content, so the content is not parsed at all.
			if (( response.error != null ))
			{
				this.dispatchError(eventDispatcher, global::lorvinor.servercommunication.@base.TelraniaServiceError.NETWORK_ERROR(response, "network_error"));
				return global::lorvinor.servercommunication.@base.data.CommunicatorResult.NETWORK_ERROR(response.statusCode, response.error);
			}

			global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO data = null;
			int statusCode = 0;
			try
			{
				// The parser gets the raw content. A parse exception, a null result, or a result
				// that is not an ITelraniaResponseDTO all leave data null.
				data = ((global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO) (global::lorvinor.servercommunication.PFResponseParserBuilder.objectDataParser<TResult>(resultClass).__hx_invoke1_o(0.0, response.content)) );
				if (( data != null ))
				{
					statusCode = data.getStatusCode();
				}

			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				data = null;
			}

			// response.statusCode goes into the result because the body gave no status of its own.
			if (( data == null ))
			{
				this.dispatchError(eventDispatcher, global::lorvinor.servercommunication.@base.TelraniaServiceError.NETWORK_ERROR(response, "malformed_response"));
				return global::lorvinor.servercommunication.@base.data.CommunicatorResult.MALFORMED_RESPONSE_ERROR(response.statusCode);
			}

			// With the default isError, status 0 is success and the DTO itself becomes the
			// result's payload.
			if ( ! (this.isError(statusCode)) )
			{
				return global::lorvinor.servercommunication.@base.data.CommunicatorResult.SUCCESS(data);
			}

			// Session statuses are returned without any TELRANIA_SERVICE_ERROR dispatch. Example:
			// -1104 fails the -1102 test here and returns SESSION_INVALID below.
			if (( statusCode == global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator.SESSION_EXPIRED_CODE ))
			{
				return global::lorvinor.servercommunication.@base.data.CommunicatorResult.SESSION_EXPIRED;
			}

			if (( statusCode == global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator.SESSION_INVALID_CODE ))
			{
				return global::lorvinor.servercommunication.@base.data.CommunicatorResult.SESSION_INVALID;
			}

			// Any other error status, such as -1, is dispatched and returned together with the
			// DTO's error description.
			string description = data.getErrorDescription();
			this.dispatchError(eventDispatcher, global::lorvinor.servercommunication.@base.TelraniaServiceError.SERVICE_ERROR(response, statusCode, description));
			return global::lorvinor.servercommunication.@base.data.CommunicatorResult.SERVICE_ERROR(statusCode, description);
		}


		/// <summary>
		/// Status 0 is success; every other status is an error. Subclasses may accept more codes.
		/// </summary>
		public virtual bool isError(int code)
		{
			return ( code != 0 );
		}


		public virtual void dispatchError(global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.servercommunication.@base.TelraniaServiceError error)
		{
			// The per-call dispatcher takes precedence; with neither present, the error is not
			// dispatched at all.
			global::lorvinor.events.IEventDispatcher dispatcher = ( (( eventDispatcher != null )) ? (eventDispatcher) : (this._eventDispatcher) );
			if (( dispatcher != null ))
			{
				dispatcher.dispatchEvent("TELRANIA_SERVICE_ERROR", error);
			}

		}

	}
}
