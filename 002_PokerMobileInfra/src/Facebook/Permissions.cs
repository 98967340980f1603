/*
 * Sorts Facebook permission names into read and write sets and trims whitespace from them.
 */
using System.Linq;

namespace Poker.Mobile.Infra.Facebook
{
	public static class Permissions
	{
		public const string Friends = "user_friends";
		public const string PublicProfile = "public_profile";
		public const string Email = "email";
		public const string Publish = "publish_actions";
		public const string Likes = "user_likes";

		public static readonly string[] Technical =
		{
			"installed", "basic_info"
		};

		private static readonly string[] OTHER_PUBLISH_PERMISSIONS =
		{
			"ads_management", "create_event", "rsvp_event"
		};

		private const string PUBLISH_PERMISSION_PREFIX = "publish";
		private const string MANAGE_PERMISSION_PREFIX = "manage";

		/// <summary>
		/// Trims every name, e.g. " email " becomes "email", so later prefix and list checks match.
		/// </summary>
		public static string[] Trim(string[] permissions)
		{
			return permissions.Select(p => p.Trim()).ToArray();
		}

		/// <summary>
		/// GetRead and GetWrite split the input by the same test, so each name lands in exactly one
		/// of the two results.
		/// </summary>
		public static string[] GetRead(string[] permissions)
		{
			return permissions.Where(p => !IsPublishPermission(p))
				.ToArray();
		}

		public static string[] GetWrite(string[] permissions)
		{
			return permissions.Where(p => IsPublishPermission(p))
				.ToArray();
		}

		/// <summary>
		/// A name is a write permission if it begins with "publish" or "manage" in any letter case,
		/// or exactly matches a listed name. For example, "Manage_Pages" is write, "rsvp_event" is
		/// write, and "email" is read.
		/// </summary>
		public static bool IsPublishPermission(string permission)
		{
			return permission.StartsWith(PUBLISH_PERMISSION_PREFIX, System.StringComparison.OrdinalIgnoreCase)
			       || permission.StartsWith(MANAGE_PERMISSION_PREFIX, System.StringComparison.OrdinalIgnoreCase)
			       || OTHER_PUBLISH_PERMISSIONS.Contains(permission);
		}
	}
}
