/*
 * Exception types for Facebook calls, all deriving from FacebookException so a single catch covers
 * them. FacebookApi raises the no-internet, no-permission, unauthorized and base kinds from HTTP
 * and Graph error results.
 */
using System;
using System.Collections.Generic;

namespace Poker.Mobile.Infra.Facebook.Exceptions
{
	public class FacebookException : Exception
	{
		public FacebookException()
		{
		}

		public FacebookException(string message) : base(message)
		{
		}

		/// <summary>
		/// Keeps the given exception as InnerException and reuses its message.
		/// </summary>
		public FacebookException(Exception ex)
			: base(ex.Message, ex)
		{
		}
	}

	public class FacebookNoInternetException : FacebookException
	{
		public FacebookNoInternetException(string statusCode) : base(statusCode)
		{
		}

		public FacebookNoInternetException(Exception ex) : base(ex)
		{
		}
	}

	public class FacebookNoPermissionException : FacebookException
	{
		/// <summary>
		/// The message is the permission names joined by commas, e.g. ("email", "user_likes") gives
		/// "email,user_likes"; no arguments gives an empty message.
		/// </summary>
		public FacebookNoPermissionException(params string[] permissions) : base(string.Join(",", permissions))
		{
			Permissions = permissions;
		}

		public IEnumerable<string> Permissions { get; private set; }
	}


	public class FacebookUnauthorizedCallException : FacebookException
	{
		public FacebookUnauthorizedCallException()
		{
		}

		public FacebookUnauthorizedCallException(string message) : base(message)
		{
		}
	}

	public class FacebookUserChangedException : FacebookUnauthorizedCallException
	{
		public FacebookUserChangedException()
		{
		}

		public FacebookUserChangedException(string message) : base(message)
		{
		}
	}
}
