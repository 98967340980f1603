namespace lorvinor.storage
{
	/// <summary>
	/// The game's storage on the device: each key is a file in the platform's settings folder
	/// (Storage), holding its value as JSON, so values outlive the app. A value reads back with the
	/// type it was saved with (whole numbers as Int, others as Float, Bool, String).
	/// </summary>
	public class CsStorage : global::lorvinor.storage.Storage, global::hxautofac.IInjectable
	{
		public CsStorage(global::haxe.lang.EmptyObject empty) : base(empty)
		{
		}


		public CsStorage(global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.storage.CsStorage.__hx_ctor_pf_storage_CsStorage(this, userDataProvider);
		}


		public static void __hx_ctor_pf_storage_CsStorage(global::lorvinor.storage.CsStorage __hx_this, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._values = new global::Poker.Mobile.Infra.Settings.FilePerKeyValueStorage(global::Poker.Mobile.Infra.Storage.SpecialFolder.Settings.Subdirectory("Storage"), new global::Poker.Mobile.Infra.Serializers.JsonObjectSerializer());
			global::lorvinor.storage.Storage.__hx_ctor_pf_storage_Storage(__hx_this, userDataProvider);
		}


		public global::Poker.Mobile.Infra.Settings.IKeyValueStorage _values;

		/// <summary>
		/// A null value deletes the key.
		/// </summary>
		public override void saveInternal(string key, object value)
		{
			if (value == null)
			{
				this._values.Remove(key);
			}
			else
			{
				this._values.Put<object>(key, value);
			}
		}


		public override object getInternal(string key)
		{
			object value;
			if (!this._values.TryGet<object>(key, out value))
			{
				return null;
			}

			// JSON reads whole numbers back as 64-bit; the game keeps them as Int.
			if (value is long && (long) value >= int.MinValue && (long) value <= int.MaxValue)
			{
				return (int) (long) value;
			}

			return value;
		}

	}
}
