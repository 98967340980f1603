namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// Decides about a purchase whose status the payment server can't tell (its transaction is not
	/// found, or the status is unknown): while it is younger than the config's
	/// NpsTransactionExpirationMinutes for that reason it is verified again later (RestoreNeeded);
	/// after that it is given up (Rejected). The time it was first seen so is kept in storage per
	/// key (the transaction or the product), until clean.
	/// </summary>
	public class HangingTransactionDetector : global::haxe.lang.HxObject
	{
		public HangingTransactionDetector(global::haxe.lang.EmptyObject empty)
		{
		}


		public HangingTransactionDetector(global::lorvinor.storage.IStorage storage, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, string key)
		{
			global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector.__hx_ctor_pf_purchase_framework_nps_services_HangingTransactionDetector(this, storage, projectConfig, key);
		}


		public static void __hx_ctor_pf_purchase_framework_nps_services_HangingTransactionDetector(global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector __hx_this, global::lorvinor.storage.IStorage storage, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, string key)
		{
			__hx_this._storage = storage;
			__hx_this._projectConfig = projectConfig;
			__hx_this._key = key;
		}


		public static string STORAGE_KEY_PREFIX = "HangingTransaction_";

		public static global::Array<object> REASONS = new global::Array<object>(new object[]{"TransactionNotFound", "UnknownStatusCode"});

		public global::lorvinor.storage.IStorage _storage;

		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;

		public string _key;

		public virtual global::lorvinor.purchase.framework.common.services.data.VerifyResult process(string reason)
		{
			string storageKey = this.getStorageKey(reason);
			double now = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
			if ( ! (this._storage.has(storageKey, global::lorvinor.storage.StorageMode.UserSpecific)) )
			{
				this._storage.save(storageKey, now, global::lorvinor.storage.StorageMode.UserSpecific);
				return global::lorvinor.purchase.framework.common.services.data.VerifyResult.RestoreNeeded;
			}

			double firstSeen = global::haxe.lang.Runtime.toDouble(this._storage.get(storageKey, global::lorvinor.storage.StorageMode.UserSpecific));
			if (( ( now - firstSeen ) < this._projectConfig.getTransactionExpirationTime(reason) ))
			{
				return global::lorvinor.purchase.framework.common.services.data.VerifyResult.RestoreNeeded;
			}

			return global::lorvinor.purchase.framework.common.services.data.VerifyResult.Rejected;
		}


		public virtual void clean()
		{
			int i = 0;
			while (( i < global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector.REASONS.length ))
			{
				this._storage.remove(this.getStorageKey(global::haxe.lang.Runtime.toString(global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector.REASONS[i])), global::lorvinor.storage.StorageMode.UserSpecific);
				++ i;
			}

		}


		public virtual string getStorageKey(string reason)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector.STORAGE_KEY_PREFIX, this._key), "_"), reason);
		}

	}
}
