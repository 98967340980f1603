namespace lorvinor.advertisement.counter
{
	/// <summary>
	/// How many rewarded videos the player watched today (local time); the count starts again at
	/// zero on a new day.
	/// </summary>
	public class VideoAdsWatchCounter : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public VideoAdsWatchCounter(global::haxe.lang.EmptyObject empty)
		{
		}

		public VideoAdsWatchCounter()
		{
			global::lorvinor.advertisement.counter.VideoAdsWatchCounter.__hx_ctor_lorvinor_advertisement_counter_VideoAdsWatchCounter(this);
		}


		public static void __hx_ctor_lorvinor_advertisement_counter_VideoAdsWatchCounter(global::lorvinor.advertisement.counter.VideoAdsWatchCounter __hx_this)
		{
			__hx_this._day = global::System.DateTime.Today;
		}

		public int _count;

		public global::System.DateTime _day;

		public virtual int get_count()
		{
			this.startNewDay();
			return this._count;
		}

		public virtual void increment()
		{
			this.startNewDay();
			this._count++;
		}

		/// <summary>
		/// A cap of 0 or less sets no limit.
		/// </summary>
		public virtual bool isCapReached(int cap)
		{
			return cap > 0 && this.get_count() >= cap;
		}

		public virtual void startNewDay()
		{
			if (global::System.DateTime.Today != this._day)
			{
				this._day = global::System.DateTime.Today;
				this._count = 0;
			}
		}
	}
}
