/*
 * Holds a league's info, group and settings as three nested objects and fills them from loose data
 * through __mapFrom, which a DataMapper context drives. Each nested object runs its own __mapFrom,
 * so one call here walks the whole tree. The __hx_ methods let the haxe runtime read, write and
 * call members by a hash of the member's name, and any hash they do not know goes to HxObject.
 */
namespace lorvinor.leagueservice.data.league {
	public class LeagueDataDto : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject {
		
		/// <summary>
		/// Runs no setup at all, unlike the parameterless constructor below, which calls the static
		/// helper.
		/// </summary>
		public LeagueDataDto(haxe.lang.EmptyObject empty) {
		}
		
		public LeagueDataDto() {
			unchecked 
			{
				lorvinor.leagueservice.data.league.LeagueDataDto.__hx_ctor_pf_leagueservice_data_league_LeagueDataDto(this);
			}
			
		}
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueDataDto(lorvinor.leagueservice.data.league.LeagueDataDto __hx_this) {
		}
		
		
		/// <summary>
		/// Each of the three keys is handled only when the source has it. An absent key leaves the
		/// field as it was. A key whose value is null sets the field to null. A non-null value is
		/// mapped into the existing instance when there is one, so nested fields that the new data
		/// omits keep their old values.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "info")) {
				lorvinor.leagueservice.data.league.LeagueInfoDto mappedInfo = null;
				// The context's __getField is called twice for a non-null key: once for this test
				// and once for the value that is passed on.
				if (__context.__getField(__data, "info") != null) {
					mappedInfo = this.info;
					if (mappedInfo == null) {
						mappedInfo = new lorvinor.leagueservice.data.league.LeagueInfoDto();
					}
					mappedInfo.__mapFrom(__context, __context.__getField(__data, "info"));
				}
				// Runs for null and non-null source values alike, which is what clears info when
				// the key is present but null.
				this.info = mappedInfo;
			}
			
			if (global::Reflect.hasField(__data, "leagueGroup")) {
				lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto mappedGroup = null;
				if (__context.__getField(__data, "leagueGroup") != null) {
					mappedGroup = this.leagueGroup;
					if (mappedGroup == null) {
						mappedGroup = new lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto();
					}
					mappedGroup.__mapFrom(__context, __context.__getField(__data, "leagueGroup"));
				}
				this.leagueGroup = mappedGroup;
			}
			
			if (global::Reflect.hasField(__data, "settings")) {
				lorvinor.leagueservice.data.league.LeagueAndSubdivisionSettingsDto mappedSettings = null;
				if (__context.__getField(__data, "settings") != null) {
					mappedSettings = this.settings;
					if (mappedSettings == null) {
						mappedSettings = new lorvinor.leagueservice.data.league.LeagueAndSubdivisionSettingsDto();
					}
					mappedSettings.__mapFrom(__context, __context.__getField(__data, "settings"));
				}
				this.settings = mappedSettings;
			}
		}
		
		
		public LeagueInfoDto info;
		
		public lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto leagueGroup;
		
		public LeagueAndSubdivisionSettingsDto settings;
		
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		
		/// <summary>
		/// Picks the field by the hash alone; the string name is only forwarded to the base class
		/// when no case matches. The cast throws InvalidCastException for a non-null value of
		/// another type, and the value passed in is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 188579043:
				{
					this.settings = ((lorvinor.leagueservice.data.league.LeagueAndSubdivisionSettingsDto) (value) );
					return value;
				}
				
				
				case 1014503696:
				{
					this.leagueGroup = ((lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto) (value) );
					return value;
				}
				
				
				case 1169897582:
				{
					this.info = ((lorvinor.leagueservice.data.league.LeagueInfoDto) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the field's value, or, for the two mapping methods, a Closure bound to this
		/// object and the method's hash, which the runtime can later invoke through
		/// __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 188579043:
				{
					return this.settings;
				}
				
				
				case 1014503696:
				{
					return this.leagueGroup;
				}
				
				
				case 1169897582:
				{
					return this.info;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls the matching method with dynargs[0] cast to DataMapper and dynargs[1] as the data,
		/// then returns null because both methods are void.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				case 705473286:
				{
					this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes the three field names before the base class appends its own, so they come first;
		/// the methods are not listed.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("settings");
			baseArr.push("leagueGroup");
			baseArr.push("info");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
