/*
 * Raises an event carrying each newly received intent of the given type.
 */
using System;

namespace Poker.Mobile.Infra.Analytics
{
	public interface INewIntentEventProvider<TIntent>
	{
		event Action<TIntent> NewIntent;
	}
}
