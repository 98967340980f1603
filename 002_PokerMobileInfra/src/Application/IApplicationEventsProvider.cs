/*
 * Application lifecycle events: launch with options, becoming active, foreground and background.
 * It also accepts one delegate to handle opened URLs and return a bool.
 */
using System;

namespace Poker.Mobile.Infra.Application
{
	public interface IApplicationEventsProvider<TApplication, TUrl>
	{
		void RegisterUrlHandler(Func<TApplication, TUrl, string, bool> handler);

		event Action<TApplication> ApplicationDidFinishLaunchingWithOptions;
		event Action ApplicationDidBecomeActive;
		event Action ApplicationWillEnterForeground;
		event Action ApplicationDidEnterBackground;
	}
}
