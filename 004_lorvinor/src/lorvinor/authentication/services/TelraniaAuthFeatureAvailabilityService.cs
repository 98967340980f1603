namespace lorvinor.authentication.services
{
	/// <summary>
	/// Rolls the Telrania sign-in out to a share of the players. Each player falls into one of a
	/// hundred buckets by the install's authentication guid; the first TelraniaLoginEnabledPercentage
	/// buckets sign in through Telrania, the next TelraniaLoginEnabledIgnoreErrorsPercentage too but
	/// go on with the game server login when it fails.
	/// </summary>
	public class TelraniaAuthFeatureAvailabilityService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public TelraniaAuthFeatureAvailabilityService(global::haxe.lang.EmptyObject empty)
		{
		}


		public TelraniaAuthFeatureAvailabilityService(global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.data.providers.IPlatformDataProvider platformDataProvider)
		{
			global::lorvinor.authentication.services.TelraniaAuthFeatureAvailabilityService.__hx_ctor_pf_authentication_services_TelraniaAuthFeatureAvailabilityService(this, config, platformDataProvider);
		}


		public static void __hx_ctor_pf_authentication_services_TelraniaAuthFeatureAvailabilityService(global::lorvinor.authentication.services.TelraniaAuthFeatureAvailabilityService __hx_this, global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.data.providers.IPlatformDataProvider platformDataProvider)
		{
			__hx_this._config = config;
			__hx_this._platformDataProvider = platformDataProvider;
		}


		public global::lorvinor.dynamicconfig.IProjectConfig _config;

		public global::lorvinor.data.providers.IPlatformDataProvider _platformDataProvider;

		public virtual bool isEnabled()
		{
			int bucket = this.getBucket();
			return ( this.getEnabledRange().contains(bucket) || this.getIgnoreErrorsRange().contains(bucket) );
		}


		public virtual bool isErrorIgnored()
		{
			return this.getIgnoreErrorsRange().contains(this.getBucket());
		}


		public virtual global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range getEnabledRange()
		{
			return global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range.empty().chain(this._config.telraniaLoginEnabledPercentage());
		}


		public virtual global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range getIgnoreErrorsRange()
		{
			return this.getEnabledRange().chain(this._config.telraniaLoginEnabledIgnoreErrorsPercentage());
		}


		/// <summary>
		/// 0 to 99, the same for an install as long as its guid stays.
		/// </summary>
		public virtual int getBucket()
		{
			string guid = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this._platformDataProvider, "authenticationGuid", 818820897, true));
			if (( guid == null ))
			{
				return 0;
			}

			int bucket = 0;
			int i = 0;
			while (( i < guid.Length ))
			{
				bucket = ( ( ( bucket * 31 ) + guid[i] ) % 100 );
				++ i;
			}

			return bucket;
		}

	}
}
