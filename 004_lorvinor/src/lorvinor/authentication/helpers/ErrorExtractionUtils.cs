/*
 * Turns a failed server communication result into a TelraniaAuthError by switching on the result's
 * case index and reading its parameters by position.
 */
using haxe.lang;

namespace lorvinor.authentication.helpers
{
	public class ErrorExtractionUtils : global::haxe.lang.HxObject
	{
		public ErrorExtractionUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ErrorExtractionUtils()
		{
			global::lorvinor.authentication.helpers.ErrorExtractionUtils.__hx_ctor_pf_authentication_helpers_ErrorExtractionUtils(this);
		}
		
		
		public static   void __hx_ctor_pf_authentication_helpers_ErrorExtractionUtils(global::lorvinor.authentication.helpers.ErrorExtractionUtils __hx_this)
		{
		}
		
		
		/// <summary>
		/// Maps a failed communicator result to a TelraniaAuthError of HTTP status, server error
		/// code and message; the type parameter T is not used.
		/// </summary>
		public static   global::lorvinor.authentication.services.data.TelraniaAuthError extractErrorFromCommunicatorResult<T>(global::lorvinor.servercommunication.@base.data.CommunicatorResult communicationResult)
		{
			switch (communicationResult.index)
			{
				// Case 1 holds an error code at params[0] and a message at params[1], and the
				// status is fixed at 200. Example: params [-5, "Bad"] give TelraniaAuthError(200,
				// -5, "Bad").
				case 1:
				{
					string message = global::haxe.lang.Runtime.toString(communicationResult.@params[1]);
					int errorCode = global::haxe.lang.Runtime.toInt(communicationResult.@params[0]);
					return new global::lorvinor.authentication.services.data.TelraniaAuthError(200, errorCode, message);
				}
				
				
				// Case 2 holds the HTTP status first, and the error code is set to 0. Example:
				// params [503, "Unavailable"] give TelraniaAuthError(503, 0, "Unavailable").
				case 2:
				{
					string message = global::haxe.lang.Runtime.toString(communicationResult.@params[1]);
					int statusCode = global::haxe.lang.Runtime.toInt(communicationResult.@params[0]);
					return new global::lorvinor.authentication.services.data.TelraniaAuthError(statusCode, 0, message);
				}
				
				
				// Case 3 keeps only the status and uses a fixed message.
				case 3:
				{
					int statusCode = global::haxe.lang.Runtime.toInt(communicationResult.@params[0]);
					return new global::lorvinor.authentication.services.data.TelraniaAuthError(statusCode, 0, "Malformed response.");
				}
				
				
				// Cases 4 and 5 read no parameters and share a message, so callers can tell them
				// apart only by the error code.
				case 4:
				{
					return new global::lorvinor.authentication.services.data.TelraniaAuthError(200, -1102, "Session expired.");
				}
				
				
				case 5:
				{
					return new global::lorvinor.authentication.services.data.TelraniaAuthError(200, -1104, "Session expired.");
				}
				
				
				// Index 0 and any index above 5 have no mapping and throw, so callers must not
				// pass such a result.
				default:
				{
					throw global::haxe.lang.HaxeException.wrap("Cannot extract error from this communication result.");
				}
				
			}
		}
		
	}
}
