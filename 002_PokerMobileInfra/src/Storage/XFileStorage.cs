/*
 * Static holder for a process-wide IStorage; Provider stays null until Initialize runs.
 */
namespace Poker.Mobile.Infra.Storage
{
	public static class XFileStorage
	{
		public static void Initialize(IStorage provider)
		{
			Provider = provider;
		}

		public static IStorage Provider { get; private set; }
	}
}
