namespace lorvinor.advertisement.services
{
	/// <summary>
	/// Holds the lobby's reload back while a rewarded video's reward is being settled: block and
	/// release go around that transaction, and a reload asked for meanwhile waits for the release,
	/// so the lobby shows the rewarded balance.
	/// </summary>
	public class AdvertisementTransactionService : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.lobby.IGetLobbyBlockerService
	{
		public AdvertisementTransactionService(global::haxe.lang.EmptyObject empty)
		{
		}


		public AdvertisementTransactionService()
		{
			global::lorvinor.advertisement.services.AdvertisementTransactionService.__hx_ctor_pf_advertisement_services_AdvertisementTransactionService(this);
		}


		public static void __hx_ctor_pf_advertisement_services_AdvertisementTransactionService(global::lorvinor.advertisement.services.AdvertisementTransactionService __hx_this)
		{
			__hx_this._blocked = false;
		}


		public bool _blocked;

		public global::hxasync.TaskCompletionSource<global::Unit> _waiting;

		public virtual void block()
		{
			this._blocked = true;
		}


		/// <summary>
		/// Ends the wait of whoever is waiting.
		/// </summary>
		public virtual void release()
		{
			this._blocked = false;
			if (this._waiting != null)
			{
				global::hxasync.TaskCompletionSource<global::Unit> waiting = this._waiting;
				this._waiting = null;
				waiting.setResult(null);
			}

		}


		public virtual bool isAlreadyWaiting()
		{
			return this._waiting != null;
		}


		/// <summary>
		/// Done at once when nothing blocks; otherwise every caller waits for the one release.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> wait()
		{
			if ( ! (this._blocked) )
			{
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
			}

			if (this._waiting == null)
			{
				this._waiting = new global::hxasync.TaskCompletionSource<global::Unit>(null);
			}

			return this._waiting.task;
		}

	}
}
