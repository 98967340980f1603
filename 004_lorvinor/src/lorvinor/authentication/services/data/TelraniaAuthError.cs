namespace lorvinor.authentication.services.data
{
	/// <summary>
	/// A failed Telrania sign-in step: the HTTP status of the reply, the service's error code (0
	/// when the failure was not the service's answer) and the message.
	/// </summary>
	public class TelraniaAuthError : global::haxe.lang.HxObject
	{
		public TelraniaAuthError(global::haxe.lang.EmptyObject empty)
		{
		}


		public TelraniaAuthError(int httpStatus, int errorCode, string message)
		{
			global::lorvinor.authentication.services.data.TelraniaAuthError.__hx_ctor_pf_authentication_services_data_TelraniaAuthError(this, httpStatus, errorCode, message);
		}


		public static void __hx_ctor_pf_authentication_services_data_TelraniaAuthError(global::lorvinor.authentication.services.data.TelraniaAuthError __hx_this, int httpStatus, int errorCode, string message)
		{
			__hx_this.httpStatus = httpStatus;
			__hx_this.errorCode = errorCode;
			__hx_this.message = message;
		}


		public int httpStatus;

		public int errorCode;

		public string message;

		/// <summary>
		/// The same failure as the poker server's error, so that the login can treat both alike.
		/// </summary>
		public virtual global::lorvinor.servercommunication.commerrors.PFCommError toCommError()
		{
			global::lorvinor.data.dto.PFServerErrorDTO data = new global::lorvinor.data.dto.PFServerErrorDTO();
			data.code = this.errorCode;
			data.message = this.message;
			return new global::lorvinor.servercommunication.commerrors.PFCommError(this.httpStatus, global::lorvinor.servercommunication.commerrors.PFCommErrorType.SERVER_ERROR, data, default(global::lorvinor.servercommunication.IRequestMessage));
		}


		/// <summary>
		/// "(status/code) message", for example "(200/-1102) Session expired.".
		/// </summary>
		public virtual string toString()
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("(", global::haxe.lang.Runtime.toString(this.httpStatus)), "/"), global::haxe.lang.Runtime.toString(this.errorCode)), ") "), this.message);
		}


		public override string ToString()
		{
			return this.toString();
		}

	}
}
