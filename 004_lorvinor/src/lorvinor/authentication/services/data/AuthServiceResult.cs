/*
 * Holds three public fields, filled by the constructor or by the factories succeeded, cancelled
 * and failed. Through the factories, at most one of success and isCancelled is true, and only
 * failed sets error. The public constructor accepts any mix, so code that relies on that pairing
 * has to build results through the factories.
 */
namespace lorvinor.authentication.services.data
{
	/// <summary>
	/// Outcome of the server login: success, cancelled, or failed with the server's error.
	/// </summary>
	public class AuthServiceResult : global::haxe.lang.HxObject
	{
		public AuthServiceResult(global::haxe.lang.EmptyObject empty)
		{
		}


		public AuthServiceResult(bool success, bool isCancelled, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			global::lorvinor.authentication.services.data.AuthServiceResult.__hx_ctor_pf_authentication_services_data_AuthServiceResult(this, success, isCancelled, error);
		}


		public static void __hx_ctor_pf_authentication_services_data_AuthServiceResult(global::lorvinor.authentication.services.data.AuthServiceResult __hx_this, bool success, bool isCancelled, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			__hx_this.success = success;
			__hx_this.isCancelled = isCancelled;
			__hx_this.error = error;
		}


		public static global::lorvinor.authentication.services.data.AuthServiceResult succeeded()
		{
			// The error is left at the type's default, so a success carries no error object.
			return new global::lorvinor.authentication.services.data.AuthServiceResult(true, false, default(global::lorvinor.servercommunication.commerrors.PFCommError));
		}


		public static global::lorvinor.authentication.services.data.AuthServiceResult cancelled()
		{
			// A cancel carries no error either, so callers check isCancelled before reading error.
			return new global::lorvinor.authentication.services.data.AuthServiceResult(false, true, default(global::lorvinor.servercommunication.commerrors.PFCommError));
		}


		public static global::lorvinor.authentication.services.data.AuthServiceResult failed(global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			// Here success and isCancelled are both false, so a failure is told apart from a
			// cancel by isCancelled alone.
			return new global::lorvinor.authentication.services.data.AuthServiceResult(false, false, error);
		}


		public bool success;

		public bool isCancelled;

		public global::lorvinor.servercommunication.commerrors.PFCommError error;

	}
}
