/*
 * Json.NET shapes for Graph API replies: error details, permission entries with status strings,
 * and a user id.
 */
namespace Poker.Mobile.Infra.Facebook.DataTransfer
{
	public class Error
	{
		public ErrorData error;

		public class ErrorData
		{
			public string message;
			public string type;
			public int code;
			public int error_subcode;
		}
	}

	public class Permission
	{
		/// <summary>
		/// Status string FacebookApi compares against to keep only granted permissions.
		/// </summary>
		public const string Granted = "granted";

		public PermissionData[] data;

		public class PermissionData
		{
			public string permission { get; set; }
			public string status { get; set; }
		}
	}

	public class FacebookUser
	{
		public string id;
	}
}
