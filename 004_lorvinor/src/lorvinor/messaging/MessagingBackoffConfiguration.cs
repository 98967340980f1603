namespace lorvinor.messaging
{
	/// <summary>
	/// How often and how soon the messaging connection tries again, from the messaging settings:
	/// the effective attempt count (never more than the maximum) bounds the attempts, and the wait
	/// grows evenly from none before the first to the maximum lockout before the last.
	/// </summary>
	public class MessagingBackoffConfiguration : global::haxe.lang.HxObject, global::messaging.IBackoffConfiguration, global::hxautofac.IInjectable
	{
		public MessagingBackoffConfiguration(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MessagingBackoffConfiguration(global::lorvinor.messaging.IMessagingSettings settings)
		{
			global::lorvinor.messaging.MessagingBackoffConfiguration.__hx_ctor_lorvinor_messaging_MessagingBackoffConfiguration(this, settings);
		}
		
		
		public static void __hx_ctor_lorvinor_messaging_MessagingBackoffConfiguration(global::lorvinor.messaging.MessagingBackoffConfiguration __hx_this, global::lorvinor.messaging.IMessagingSettings settings)
		{
			__hx_this._settings = settings;
		}
		
		
		public global::lorvinor.messaging.IMessagingSettings _settings;
		
		public virtual int get_maxAttempts()
		{
			return global::System.Math.Min(this._settings.get_effectiveAttemptCount(), this._settings.get_maxAttemptCount());
		}
		
		
		/// <summary>
		/// The wait before attempt reconnectCount + 1, in milliseconds.
		/// </summary>
		public virtual double getLockout(int reconnectCount)
		{
			int attempts = this.get_maxAttempts();
			if (( attempts <= 1 ))
			{
				return 0;
			}
			
			return ( ( this._settings.get_maxLockout() * global::System.Math.Min(reconnectCount, attempts - 1) ) / ( attempts - 1 ) );
		}
		
		
	}
}
