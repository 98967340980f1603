/*
 * Prefixes every promotions message with "[Promotions] " and hands it to PFLog: d for debug, e for
 * error, with both extra arguments null.
 */
namespace heat.lobby.promotions {
	/// <summary>
	/// Writes the promotions panel's messages to the game log.
	/// </summary>
	public class PromotionsLogger : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.lobby.promotions.IPromotionsLogger {
		public PromotionsLogger(global::haxe.lang.EmptyObject empty) {
		}
		
		public PromotionsLogger() {
			global::heat.lobby.promotions.PromotionsLogger.__hx_ctor_heat_lobby_promotions_PromotionsLogger(this);
		}
		
		
		/// <summary>
		/// Shared constructor body. It sets nothing because the logger keeps no state.
		/// </summary>
		public static void __hx_ctor_heat_lobby_promotions_PromotionsLogger(global::heat.lobby.promotions.PromotionsLogger __hx_this) {
		}
		
		
		public virtual void logDebug(string message) {
			// Example: "offer loaded" is logged as "[Promotions] offer loaded".
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("[Promotions] ", message), null, null);
		}
		
		
		public virtual void logError(string message) {
			global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat("[Promotions] ", message), null, null);
		}
		
	}
}
