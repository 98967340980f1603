/*
 * Small shared contracts: cancellable items, and a navigation stack that registers them and can
 * cancel the latest one. An async wait queue hands out tasks on enqueue and returns disposables
 * from dequeue and tryCancel. The rest are event sources that allow unsubscribing, a network
 * status monitor and a disposable view context.
 */
namespace core
{
	public interface ICancallable
	{
		void cancel();
		
	}
	
	public interface INavigationStack
	{
		int get_length();
		
		void register(global::core.ICancallable item);
		
		void unregister(global::core.ICancallable item);
		
		bool cancelLast();
		
	}
}

namespace core.@async
{
	public interface IAsyncWaitQueue<T>
	{
		bool get_isEmpty();
		
		global::hxasync.Task<T> enqueue();
		
		global::System.IDisposable dequeue(global::haxe.lang.Null<T> result);
		
		global::System.IDisposable tryCancel(global::hxasync.Task<T> task);
		
	}
}

namespace core.events
{
	public interface IEventSource
	{
		void unsubscribe(global::haxe.lang.Function action);
		
	}
	
	public interface IEventSource1<T>
	{
		void unsubscribe(global::haxe.lang.Function action);
		
	}
}

namespace core.network
{
	public interface INetworkStatusMonitor
	{
		NetworkStatus get_status();
		
	}
}

namespace core.ui
{
	public interface IViewContext<TView> : global::System.IDisposable
	{
		TView get_view();
		
	}
}
