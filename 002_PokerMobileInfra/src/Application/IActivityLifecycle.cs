/*
 * Events for an activity's results, pause, resume and permission-request outcome, generic over
 * result and intent types.
 */
namespace Poker.Mobile.Infra.Application
{
	public interface IActivityLifecycle<TResult, TIntent>
	{
		event System.Action<int, TResult, TIntent> Resulted;
		event System.Action Paused;
		event System.Action Resumed;
		event System.Action<int> PermissionsRequestResulted;
	}
}
