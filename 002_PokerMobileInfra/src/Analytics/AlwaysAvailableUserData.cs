/*
 * Keeps a user id that is never null or empty: a null or empty assignment stores "NO_ID" instead.
 */
namespace Poker.Mobile.Infra.Analytics
{
	public static class AlwaysAvailableUserData
	{
		private const string DefaultUserId = "NO_ID";
		private static string _userId = DefaultUserId;

		public static string UserId
		{
			get => _userId;
			set
			{
				var userId = DefaultUserId;
				if (value != null && value != string.Empty)
				{
					userId = value;
				}

				_userId = userId;
			}
		}
	}
}
