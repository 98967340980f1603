/*
 * Persists the sequence numbers of the last shown popups under three fixed storage keys, and reads
 * them back only when the project config enables MVer calculation.
 */
using lorvinor.dynamicconfig;
using lorvinor.storage;
using hxautofac;
using haxe.lang;

namespace lorvinor.serverpopup
{
	public class ServerPopupStorage : object, hxautofac.IInjectable
	{
		static ServerPopupStorage()
		{
			unchecked
			{
				// These key strings identify stored values, so changing one leaves values saved
				// under the old key unreachable through this class.
				ServerPopupStorage.LAST_SHOWED_LEAGUE_RESULT_POPUP = "lastShowedLeagueResultPopup";
				ServerPopupStorage.LAST_SEQ_POPUP = "lastSeqPopup";
				ServerPopupStorage.LAST_PUBLIC_SEQ_POPUP = "lastPublicSeqPopup";
			}
		}
		
		public ServerPopupStorage(lorvinor.dynamicconfig.IProjectConfig projectConfig, lorvinor.storage.IStorage storage)
		{
			unchecked
			{
				this._projectConfig = projectConfig;
				this._storage = storage;
			}
		}
		
		//
		// Fields
		//
		public static string LAST_SHOWED_LEAGUE_RESULT_POPUP;
		
		public static string LAST_SEQ_POPUP;
		
		public static string LAST_PUBLIC_SEQ_POPUP;
		
		public IProjectConfig _projectConfig;
		
		public IStorage _storage;
		
		//
		// Methods
		//
		public virtual object getLastShowedLeagueResultPopup()
		{
			unchecked
			{
				// With the flag off the stored value is ignored and a boxed int 0 is returned;
				// otherwise the result is whatever the storage returns, so callers get an object
				// and must convert it.
				if (this._projectConfig.isMVerCalculationEnabled())
				{
					return this._storage.@get(ServerPopupStorage.LAST_SHOWED_LEAGUE_RESULT_POPUP, null);
				}
				
				return 0;
			}
		}
		
		
		//
		// Methods
		//
		public virtual object getLastSeqPopup()
		{
			unchecked
			{
				if (this._projectConfig.isMVerCalculationEnabled())
				{
					return this._storage.@get(ServerPopupStorage.LAST_SEQ_POPUP, null);
				}
				
				return 0;
			}
		}
		
		
		//
		// Methods
		//
		public virtual object getLastPublicSeqPopup()
		{
			unchecked
			{
				if (this._projectConfig.isMVerCalculationEnabled())
				{
					return this._storage.@get(ServerPopupStorage.LAST_PUBLIC_SEQ_POPUP, null);
				}
				
				return 0;
			}
		}
		
		
		//
		// Methods
		//
		public virtual void saveLastShowedLeagueResultPopup(double seq)
		{
			unchecked
			{
				// Saves always write, whatever the config flag says, so values stored while the
				// flag is off are returned once it is turned on.
				this._storage.save(ServerPopupStorage.LAST_SHOWED_LEAGUE_RESULT_POPUP, seq, null);
			}
		}
		
		
		//
		// Methods
		//
		public virtual void saveLastSeqPopup(double seq)
		{
			unchecked
			{
				this._storage.save(ServerPopupStorage.LAST_SEQ_POPUP, seq, null);
			}
		}
		
		
		//
		// Methods
		//
		public virtual void saveLastPublicSeqPopup(double seq)
		{
			unchecked
			{
				this._storage.save(ServerPopupStorage.LAST_PUBLIC_SEQ_POPUP, seq, null);
			}
		}
	}
}
