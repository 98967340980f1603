/*
 * Contracts for rewarded video ads: a source that initializes per user and segment, loads
 * placements and shows an ad asynchronously, plus listener events and status enums.
 */
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.Advertisement
{
	public interface IAdvertisement
	{
		bool IsAvailable { get; }
		Task<AdvertisementInitializationStatus> Initialize(string userId, int segmentId);
		void InitializePlacement(string placementId);
		Task<AdvertisementResult> Show();
	}

	public interface IRewardVideoListener
	{
		event System.Action Closed;
		event System.Action<int> Rewarded;
		event System.Action<string> Failed;
		event System.Action<bool> Ready;
	}

	/// <summary>
	/// Lets a callback-driven operation be awaited as a Task that completes with its result.
	/// </summary>
	public interface IAsyncAdapter<T>
	{
		Task<T> GetResult();
	}

	public enum AdvertisementStatus
	{
		EligibleForReward,
		AnotherVideoInProgress,
		Closed,
		Error
	}

	public enum AdvertisementInitializationStatus
	{
		None,
		Success,
		Failed,
		InProgress
	}
}
