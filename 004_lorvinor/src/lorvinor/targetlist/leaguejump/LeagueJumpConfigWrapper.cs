/*
 * Reads league-jump settings from an injected raw dynamic config. leagueJumpAssetSuffix looks up
 * the LeagueJumpAssetSuffix key on each call, passing an empty string as the default. The static
 * constructor fills the two key constants. Name-based access exposes _rawConfig as a readable and
 * writable field and leagueJumpAssetSuffix as a callable member.
 */
using System;

using lorvinor.dynamicconfig;

using haxe.lang;

namespace lorvinor.targetlist.leaguejump {
	
	
	public class LeagueJumpConfigWrapper : HxObject, hxautofac.IInjectable {
		
		/// <summary>
		/// Holds the same key text that leagueJumpAssetSuffix passes as a literal, so the two must
		/// be changed together.
		/// </summary>
		public static string LEAGUE_JUMP_ASSETS_SUFFIX;
		
		public static string LEAGUE_JUMP_TEST_ACTIVE;
		
		/// <summary>
		/// _rawConfig stays null here, so leagueJumpAssetSuffix throws NullReferenceException until
		/// the field is assigned, for example through __hx_setField.
		/// </summary>
		public LeagueJumpConfigWrapper(EmptyObject empty) {
		}
		
		public LeagueJumpConfigWrapper(IRawDynamicConfig rawConfig) {
			global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper.__hx_ctor_pf_targetlist_leaguejump_LeagueJumpConfigWrapper(this, rawConfig);
		}
		
		public static void __hx_ctor_pf_targetlist_leaguejump_LeagueJumpConfigWrapper(global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper __hx_this, IRawDynamicConfig rawConfig) {
			__hx_this._rawConfig = rawConfig;
		}
		
		
		public virtual string leagueJumpAssetSuffix() {
			IRawDynamicConfig rawConfig = this._rawConfig;
			// Nothing is cached: each call queries the config again, so a changed value is picked
			// up on the next call.
			return rawConfig.getStringOrDefault("LeagueJumpAssetSuffix", "");
		}
		
		
		static LeagueJumpConfigWrapper() {
			global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper.LEAGUE_JUMP_ASSETS_SUFFIX = "LeagueJumpAssetSuffix";
			global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper.LEAGUE_JUMP_TEST_ACTIVE = "LeagueJumpTestActive";
		}
		
		public IRawDynamicConfig _rawConfig;
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1210153611:
				{
					return this._rawConfig;
				}
				
				
				case 813713316:
				{
					// Reading the method by name returns a Closure bound to this instance, which
					// can be invoked later.
					return new Closure(this, "leagueJumpAssetSuffix", 813713316);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1210153611:
				{
					// Assigning here replaces the config that later leagueJumpAssetSuffix calls
					// read from.
					this._rawConfig = ((IRawDynamicConfig) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("_rawConfig");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 813713316:
				{
					// The method takes no arguments, so dynargs is ignored on this path.
					return this.leagueJumpAssetSuffix();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
	}
}
