namespace lorvinor.servercommunication
{
	/// <summary>
	/// Sends request messages through the URL loader and answers the listener once per request:
	/// onComplete with the reply, or onError when the request failed. A request that got no answer
	/// from the server, or a server failure (5xx), is sent again up to the message's maxRetryCount
	/// times before the failure is reported. Each answer, retry and failure is told to the game
	/// (REQUEST_MANAGER_SUCCESS, REQUEST_MANAGER_REPEAT, REQUEST_MANAGER_FAILED) with the request's
	/// API method, which the connection quality rating counts.
	/// </summary>
	public class RequestManager : global::haxe.lang.HxObject, global::lorvinor.servercommunication.IRequestManager, global::hxautofac.IInjectable
	{
		public RequestManager(global::haxe.lang.EmptyObject empty)
		{
		}


		public RequestManager(global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			global::lorvinor.servercommunication.RequestManager.__hx_ctor_pf_servercommunication_RequestManager(this, eventDispatcher);
		}


		public static void __hx_ctor_pf_servercommunication_RequestManager(global::lorvinor.servercommunication.RequestManager __hx_this, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			__hx_this._eventDispatcher = eventDispatcher;
		}


		public global::lorvinor.events.EventDispatcher _eventDispatcher;


		public virtual void performRequest(global::lorvinor.servercommunication.IRequestMessage request, global::lorvinor.servercommunication.PFResponseListener listener)
		{
			global::haxe.lang.Runtime.setField_f(request, "timestamp", 634311894, global::lorvinor.servercommunication.RequestManager.now());
			this.load(request, listener, 0);
		}


		public virtual void load(global::lorvinor.servercommunication.IRequestMessage request, global::lorvinor.servercommunication.PFResponseListener listener, int attempt)
		{
			global::lorvinor.servercommunication.urlloader.PFUrlLoader loader = global::lorvinor.servercommunication.urlloader.PFUrlLoader.create(request);
			loader.onCompleted = new global::lorvinor.servercommunication.RequestManager_load_40__Fun(request, listener, attempt, this);
			loader.load();
		}


		/// <summary>
		/// A failure is retried when no HTTP status came back or the server failed (5xx), and the
		/// message still has retries left.
		/// </summary>
		public virtual bool shouldRetry(global::lorvinor.servercommunication.urlloader.PFUrlLoader loader, int attempt)
		{
			if (( loader.error == null ))
			{
				return false;
			}

			int maxRetryCount = ((int) (global::haxe.lang.Runtime.getField_f(loader.request, "maxRetryCount", 67307531, true)) );
			if (( attempt >= maxRetryCount ))
			{
				return false;
			}

			return ( ( loader.statusCode == 0 ) || ( loader.statusCode >= 500 ) );
		}


		public virtual void onLoaderCompleted(global::lorvinor.servercommunication.urlloader.PFUrlLoader loader, global::lorvinor.servercommunication.IRequestMessage request, global::lorvinor.servercommunication.PFResponseListener listener, int attempt)
		{
			if (this.shouldRetry(loader, attempt))
			{
				this.dispatch("REQUEST_MANAGER_REPEAT", request);
				this.load(request, listener, ( attempt + 1 ));
				return;
			}

			global::lorvinor.servercommunication.PFResponseMessage response = new global::lorvinor.servercommunication.PFResponseMessage();
			response.statusCode = loader.statusCode;
			response.content = ( (( loader.data == null )) ? (null) : (global::haxe.lang.Runtime.toString(loader.data)) );
			response.error = loader.error;
			response.timestamp = global::lorvinor.servercommunication.RequestManager.now();
			response.requestMessage = request;
			listener.responseMessage = response;
			if (( response.error != null ))
			{
				this.dispatch("REQUEST_MANAGER_FAILED", request);
				listener.onError.emit(response);
			}
			else
			{
				this.dispatch("REQUEST_MANAGER_SUCCESS", request);
				listener.onComplete.emit(response);
			}

		}


		public virtual void dispatch(string eventType, global::lorvinor.servercommunication.IRequestMessage request)
		{
			this._eventDispatcher.dispatchEvent(eventType, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(request, "apiMethod", 1070061339, true)));
		}


		/// <summary>
		/// Milliseconds since the epoch, as request and response timestamps.
		/// </summary>
		public static double now()
		{
			return global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
		}

	}
}
