/*
 * Sends a request through the request manager and turns its answer into a task of
 * ObsoleteCommunicatorResult: SUCCESS with the parsed data, ERROR with a PFCommError, or
 * CANCELLED. processRequest hooks one handler to both the listener's completion and error signals.
 * That handler detaches everything and calls parseResponse, which splits on the response's error
 * field. Answers without an error field must still have status 200, a non-empty body and a
 * non-null parsed result to succeed. Each such success also updates the round-trip time that
 * lastSuccessfulRequestDuration reports.
 */
using System;

namespace lorvinor.servercommunication {
	public class BaseServerCommunicator : global::hxautofac.IInjectable {
		
		public BaseServerCommunicator(lorvinor.servercommunication.RequestManager requestManager, lorvinor.events.EventDispatcher eventDispathcer) {
			// Reported by lastSuccessfulRequestDuration until the first successful parse replaces
			// it with a measured round trip.
			this._pingDuration = 1000.0;
			this._requestManager = requestManager;
			this._eventDispatcher = eventDispathcer;
		}
		
		/// <summary>
		/// Wraps a result handler in a function object for continueWith; CalneNorPokerCommunicator
		/// passes its check methods through here.
		/// </summary>
		public static haxe.lang.Function onlyInCaseOfError<TResult>(haxe.lang.Function handler) {
			return new lorvinor.servercommunication.BaseServerCommunicator_onlyInCaseOfError_157__Fun<TResult>(handler);
		}
		
		public lorvinor.servercommunication.RequestManager _requestManager;
		public lorvinor.events.EventDispatcher _eventDispatcher;
		/// <summary>
		/// The response's timestamp minus the request's timestamp field for the latest successful
		/// answer; only parseSuccessfullResponse writes it.
		/// </summary>
		public double _pingDuration;
		public virtual double lastSuccessfulRequestDuration() {
			return this._pingDuration;
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processDtoRequest<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken) {
			// Shorthand for processRequest with a parser that reads the body as JSON and maps it
			// onto resultClass.
			return this.processRequest<TResult>(request, resultClass, cancellationToken, lorvinor.servercommunication.PFResponseParserBuilder.objectDataParser<TResult>(resultClass));
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processRequest<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken, haxe.lang.Function successParser) {
			lorvinor.servercommunication.BaseServerCommunicator self = this;
			// The task handed back to the caller, settled by whichever comes first: the response
			// handler or the cancellation callback.
			hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs = new hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(default(hxasync.cancellation.CancellationTokenSource));
			lorvinor.servercommunication.PFResponseListener listener = new lorvinor.servercommunication.PFResponseListener();
			// One-slot arrays let the closures below share and clear these references.
			// removeListeners is built before the handler exists, so it reads the handler through
			// the slot filled on the next line.
			hxasync.cancellation.CancellationTokenRegistration[] registration = new hxasync.cancellation.CancellationTokenRegistration[1];
			haxe.lang.Function[] completeHandler = new haxe.lang.Function[1];
			haxe.lang.Function removeListeners = new lorvinor.servercommunication.BaseServerCommunicator_processRequest_53__Fun(registration, listener, completeHandler);
			completeHandler[0] = new lorvinor.servercommunication.BaseServerCommunicator_processRequest_65__Fun<TResult>(tcs, successParser, removeListeners, self);
			// The same handler takes both success and error signals, because parseResponse
			// inspects the response itself to tell them apart.
			listener.onComplete.add(completeHandler[0]);
			listener.onError.add(completeHandler[0]);
			// Without a token the request can't be cancelled, and the registration slot stays
			// null.
			if (cancellationToken != null) {
				hxasync.cancellation.CancellationTokenRegistration cancellationRegistration = ( cancellationToken.register(new lorvinor.servercommunication.BaseServerCommunicator_processRequest_74__Fun<TResult>(tcs, removeListeners)) );
				registration[0] = ( cancellationRegistration );
			}
			
			// Before the request goes out, only the cancellation callback can have settled the
			// task, so a token that is already cancelled skips the request.
			if (!( tcs.task.get_isCompleted() )) {
				this._requestManager.performRequest(request, listener);
			}
			
			return tcs.task;
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult parseResponse<TResult>(lorvinor.servercommunication.PFResponseMessage response, haxe.lang.Function successParser) {
			// Any response carrying an error object takes the error path whatever its status; the
			// rest are checked further in parseSuccessfullResponse.
			if (this.isErrorResponse(response)) {
				return this.parseErrorResponse<TResult>(response);
			} else {
				return this.parseSuccessfullResponse<TResult>(response, successParser);
			}
			
		}
		
		
		public virtual bool isErrorResponse(lorvinor.servercommunication.PFResponseMessage response) {
			return response.error != null;
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult parseErrorResponse<TResult>(lorvinor.servercommunication.PFResponseMessage response) {
			lorvinor.servercommunication.commerrors.PFCommError data = this.buildErrorData(response);
			return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(data);
		}
		
		
		public virtual lorvinor.servercommunication.commerrors.PFCommError buildErrorData(lorvinor.servercommunication.PFResponseMessage response) {
			// Every path below sets the type. It is SERVER_ERROR when the body is empty or parses
			// as PFServerErrorDTO, and JSON_FORMAT_ERROR when the parser throws, leaving
			// serverError null.
			lorvinor.servercommunication.commerrors.PFCommErrorType pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.UNKNOWN;
			lorvinor.data.dto.PFServerErrorDTO serverError = default(lorvinor.data.dto.PFServerErrorDTO);
			try {
				// An empty body skips parsing, so serverError stays null even though the type is
				// SERVER_ERROR.
				if (!( global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(response.content) )) {
					haxe.lang.Function serverErrorParser = lorvinor.servercommunication.PFResponseParserBuilder.objectDataParser<object>(typeof(lorvinor.data.dto.PFServerErrorDTO));
					serverError = ((lorvinor.data.dto.PFServerErrorDTO) (serverErrorParser.__hx_invoke1_o(((double) (0) ), ((object) (response.content) ))) );
				}
				
				pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.SERVER_ERROR;
			} catch (System.Exception exception) {
				haxe.lang.Exceptions.exception = exception;
				pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.JSON_FORMAT_ERROR;
			}
			
			return new lorvinor.servercommunication.commerrors.PFCommError(response.statusCode, pfCommErrorType, serverError, response.requestMessage);
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult parseSuccessfullResponse<TResult>(lorvinor.servercommunication.PFResponseMessage response, haxe.lang.Function successParser) {
			// Without an error field, any status other than 200 (for example 500), or a 200 with
			// an empty body, is sent through parseErrorResponse, which still tries to read the
			// body as a server error.
			bool isSuccess = ( ( response.statusCode == 200 ) && !( global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(response.content) ) );
			if (!( isSuccess )) {
				return this.parseErrorResponse<TResult>(response);
			}
			
			TResult resultData = default(TResult);
			lorvinor.servercommunication.commerrors.PFCommErrorType pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.UNKNOWN;
			lorvinor.data.dto.PFServerErrorDTO serverError = default(lorvinor.data.dto.PFServerErrorDTO);
			try {
				// A parser exception is caught here, so a malformed body yields an ERROR result
				// with JSON_FORMAT_ERROR instead of breaking the task.
				resultData = ((TResult) (global::haxe.lang.Runtime.genericCast<TResult>(successParser.__hx_invoke1_o(((double) (0) ), ((object) (response.content) )))) );
			} catch (System.Exception exception) {
				haxe.lang.Exceptions.exception = exception;
				pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.JSON_FORMAT_ERROR;
			}
			
			// A null result takes the error branch, whether the parser threw or mapped to nothing.
			// Only a non-null result updates the round-trip time.
			if (!( global::haxe.lang.Runtime.eq(resultData, default(TResult)) )) {
				// Example: a request stamped 5000 and answered at 5320 sets _pingDuration to 320,
				// which is also recorded under the request's identifier.
				this._pingDuration = response.timestamp - ((double) ( global::haxe.lang.Runtime.getField_f(response.requestMessage, "timestamp", 634311894, true) ) );
				lorvinor.servercommunication.PerformanceCollector.addDuration(response.requestMessage.get_requestIdentifier(), this._pingDuration);
				return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.SUCCESS(((object) (resultData) ));
			} else {
				// Before the error is returned, a NETWORK_ERROR event is dispatched. Its type is
				// "Error_" plus the request identifier, its parameters describe the call, and the
				// request's isTrackedOnError field becomes isTrackRequired.
				lorvinor.events.EventDispatcher eventDispatcher = this._eventDispatcher;
				string eventType = global::haxe.lang.Runtime.concat("Error_", response.requestMessage.get_requestIdentifier());
				haxe.ds.StringMap<object> errorPayload = new haxe.ds.StringMap<object>();
				errorPayload.set("api_method", ((object) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(response.requestMessage, "apiMethod", 1070061339, true))) ));
				errorPayload.set("request_url", ((object) (response.requestMessage.get_uri()) ));
				errorPayload.set("request_payload", ((object) (response.requestMessage.get_payload()) ));
				errorPayload.set("http_response", ((object) (global::Std.@string(((object) (response.statusCode) ))) ));
				errorPayload.set("content", ((object) (( ( serverError == null )  ? ("") : (serverError.toString()) )) ));
				bool isTrackedOnError = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(response.requestMessage, "isTrackedOnError", 381194537, true));
				eventDispatcher.dispatchEvent("NETWORK_ERROR", new lorvinor.servercommunication.NetworkErrorEvent(eventType, errorPayload, isTrackedOnError));
				// The type is JSON_FORMAT_ERROR after a parser exception, and UNKNOWN when the
				// parser returned null without throwing.
				return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(new lorvinor.servercommunication.commerrors.PFCommError(response.statusCode, pfCommErrorType, serverError, response.requestMessage));
			}
			
		}
		
		
	}
	
	
}
