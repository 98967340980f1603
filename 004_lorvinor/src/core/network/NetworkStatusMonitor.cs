using System;

namespace core.network
{
	/// <summary>
	/// Follows the device's network availability, as Android's connectivity service tells it;
	/// changed emits the old and the new status on the game thread when it flips.
	/// </summary>
	public class NetworkStatusMonitor : global::haxe.lang.HxObject, global::core.network.INetworkStatusMonitor, global::System.IDisposable
	{
		public NetworkStatusMonitor(global::haxe.lang.EmptyObject empty)
		{
		}


		public NetworkStatusMonitor() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::core.network.NetworkStatusMonitor.__hx_ctor_core_network_NetworkStatusMonitor(this);
		}


		public static void __hx_ctor_core_network_NetworkStatusMonitor(global::core.network.NetworkStatusMonitor __hx_this)
		{
			__hx_this.changed = global::momo.signals._Signal2.Signal2_Impl_._new<object, object>();
			__hx_this._status = global::core.network.NetworkStatusMonitor.statusOf(global::core.network.NetworkStatusMonitor.isConnected());
			global::System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += __hx_this.onAvailabilityChanged;
		}


		public global::momo.signals.SignalBase2<object, object> changed;

		public global::core.network.NetworkStatus _status;

		public static global::core.network.NetworkStatus statusOf(bool isAvailable)
		{
			return ( isAvailable ? global::core.network.NetworkStatus.Online : global::core.network.NetworkStatus.Offline );
		}


		/// <summary>
		/// Whether the device has a connected network, as its connectivity service reports it.
		/// </summary>
		public static bool isConnected()
		{
			global::Android.Net.NetworkInfo info = ((global::Android.Net.ConnectivityManager) (global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.ConnectivityService)) ).ActiveNetworkInfo;
			return ( ( info != null ) && info.IsConnected );
		}


		public virtual global::core.network.NetworkStatus get_status()
		{
			return this._status;
		}


		/// <summary>
		/// Comes on a system thread; the change is handed to the game thread when there is one.
		/// </summary>
		public virtual void onAvailabilityChanged(object sender, global::System.Net.NetworkInformation.NetworkAvailabilityEventArgs e)
		{
			global::haxe.lang.Function update = ( global::core.network.NetworkStatusMonitor.isConnected() ? new global::haxe.lang.Closure(this, "goOnline", 1058197723) : new global::haxe.lang.Closure(this, "goOffline", 1276735899) );
			if (global::evtero.ext.TaskUtils.get_isInitialized())
			{
				global::evtero.ext.TaskUtils.marshall(update);
			}
			else
			{
				update.__hx_invoke0_o();
			}

		}


		public virtual void goOnline()
		{
			this.setStatus(global::core.network.NetworkStatus.Online);
		}


		public virtual void goOffline()
		{
			this.setStatus(global::core.network.NetworkStatus.Offline);
		}


		public virtual void setStatus(global::core.network.NetworkStatus status)
		{
			global::core.network.NetworkStatus old = this._status;
			if (( old == status ))
			{
				return;
			}

			this._status = status;
			this.changed.emit(old, status);
		}


		public virtual void Dispose()
		{
			global::System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged -= this.onAvailabilityChanged;
			this.changed.dispose();
		}

	}
}
