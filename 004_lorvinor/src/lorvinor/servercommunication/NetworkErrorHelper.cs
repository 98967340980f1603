namespace lorvinor.servercommunication
{
	/// <summary>
	/// Tells kinds of poker server failures apart.
	/// </summary>
	public class NetworkErrorHelper : global::haxe.lang.HxObject
	{
		public NetworkErrorHelper(global::haxe.lang.EmptyObject empty)
		{
		}


		public NetworkErrorHelper()
		{
			global::lorvinor.servercommunication.NetworkErrorHelper.__hx_ctor_pf_servercommunication_NetworkErrorHelper(this);
		}


		public static void __hx_ctor_pf_servercommunication_NetworkErrorHelper(global::lorvinor.servercommunication.NetworkErrorHelper __hx_this)
		{
		}


		public static int HTTP_STATUS_UNAUTHORIZED = 401;

		public static int HTTP_STATUS_SERVICE_UNAVAILABLE = 503;

		/// <summary>
		/// The server is shut for maintenance: it answers 503 Service Unavailable.
		/// </summary>
		public static bool isMaintenance(global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			return ( ( error != null ) && ( error.httpStatus == global::lorvinor.servercommunication.NetworkErrorHelper.HTTP_STATUS_SERVICE_UNAVAILABLE ) );
		}


		/// <summary>
		/// The player's session was taken over by a login elsewhere: the server answers 401.
		/// </summary>
		public static bool isMultisession(global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			return ( ( error != null ) && ( error.httpStatus == global::lorvinor.servercommunication.NetworkErrorHelper.HTTP_STATUS_UNAUTHORIZED ) );
		}


		/// <summary>
		/// No usable answer came from the server: no HTTP status at all, a server failure (5xx), or
		/// a reply that couldn't be read. An answer with a client error status (4xx) is the server's
		/// verdict and is left to the caller.
		/// </summary>
		public static bool isConnectionError(global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			if (( error == null ))
			{
				return false;
			}

			if (( error.type == global::lorvinor.servercommunication.commerrors.PFCommErrorType.JSON_FORMAT_ERROR ))
			{
				return true;
			}

			return ( ( error.httpStatus == 0 ) || ( error.httpStatus >= 500 ) );
		}

	}
}
