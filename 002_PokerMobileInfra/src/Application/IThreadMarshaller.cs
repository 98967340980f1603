/*
 * Hands actions to the main thread or to the game thread, and asserts that the caller runs on the
 * game thread.
 */
using System;

namespace Poker.Mobile.Infra.Application
{
	public interface IThreadMarshaller
	{
		void MarshallToMainThread(Action action);
		void MarshallToGameThread(Action action);
		void MarshallToGameThreadAsync(Action action);
		void AssertExecutingOnGameThread();
	}
}
