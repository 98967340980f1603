/*
 * Defines data-transfer objects for league settings, league jumps, lobby results and score
 * snapshots, each filled from a loosely typed source object when a DataMapper calls its __mapFrom.
 * __mapFrom copies only the keys that exist on the source and converts each value to the field's
 * declared type. LobbyResultDto and ScoreSnapshotResultDto also recurse into nested DTOs and
 * arrays of DTOs. The __hx_* overrides let the Haxe runtime read, write, list and invoke members
 * by an integer key: each switch handles the class's own members and passes any other key to
 * HxObject. Instances share no state, and each call changes only the instance it is made on.
 */
namespace lorvinor.leagueservice.data.league {
	/// <summary>
	/// Holds the data for a move to another league: two point thresholds as doubles, the next
	/// league's id as an int and its name as a string. Every field starts at 0 or null until
	/// __mapFrom or a dynamic setter writes it.
	/// </summary>
	public class LeagueJumpSettingsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// Constructor that takes the runtime's EmptyObject marker and does no initialisation, so
		/// every field keeps its C# default of 0 or null.
		/// </summary>
		public LeagueJumpSettingsDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the static constructor helper, whose body is empty, so a new instance also
		/// starts with every field at 0 or null and needs no setup before __mapFrom.
		/// </summary>
		public LeagueJumpSettingsDto() {
			global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto.__hx_ctor_pf_leagueservice_data_league_LeagueJumpSettingsDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueJumpSettingsDto(global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto __hx_this) {
		}
		
		
		public double targetPoints;
		
		public double revealFromPoints;
		
		public int nextLeagueId;
		
		public string nextLeagueName;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "targetPoints")) {
				this.targetPoints = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "targetPoints"))) );
			}
			
			if (global::Reflect.hasField(__data, "revealFromPoints")) {
				this.revealFromPoints = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "revealFromPoints"))) );
			}
			
			if (global::Reflect.hasField(__data, "nextLeagueId")) {
				// The value is narrowed by Runtime.toInt before it is stored, so a source value
				// that arrives as a floating-point number still ends up in the int field.
				this.nextLeagueId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "nextLeagueId"))) );
			}
			
			if (global::Reflect.hasField(__data, "nextLeagueName")) {
				this.nextLeagueName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "nextLeagueName"));
			}
			
		}
		
		
		/// <summary>
		/// Empty body: resolving this type after mapping does nothing, although the method can
		/// still be reached through __hx_getField and __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom( global::coma.mapper.DataMapper __context, object __data ) {
		}
		
		
		/// <summary>
		/// Writes a numeric field from a raw double selected by key. Only the three numeric fields
		/// are handled here; nextLeagueName and any unknown key go to HxObject. The incoming value
		/// is returned unchanged, even when the int field stores a truncated copy.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 398820733:
					{
						// The explicit cast truncates toward zero: a value of 4.9 stores 4 in
						// nextLeagueId, while 4.9 is still returned to the caller.
						this.nextLeagueId = ((int) (value) );
						return value;
					}
					
					
					case 873409690:
					{
						this.revealFromPoints = ((double) (value) );
						return value;
					}
					
					
					case 867322964:
					{
						this.targetPoints = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed-value counterpart of __hx_setField_f that also covers the string field. Each
		/// incoming object is converted with a Runtime helper before it is stored, and the method
		/// returns the original object rather than the converted one.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1000065133:
					{
						this.nextLeagueName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 398820733:
					{
						this.nextLeagueId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 873409690:
					{
						this.revealFromPoints = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 867322964:
					{
						this.targetPoints = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a member by key and boxes numeric fields. The two mapping methods are returned as
		/// Closure objects bound to this instance, so a dynamic caller can fetch __mapFrom and
		/// invoke it later. Unmatched keys go to HxObject along with the throwErrors and isCheck
		/// flags.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1000065133:
					{
						return this.nextLeagueName;
					}
					
					
					case 398820733:
					{
						return this.nextLeagueId;
					}
					
					
					case 873409690:
					{
						return this.revealFromPoints;
					}
					
					
					case 867322964:
					{
						return this.targetPoints;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns numeric fields as doubles without boxing. nextLeagueId is widened from int,
		/// which is exact; the string field has no case here and falls through to HxObject.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 398820733:
					{
						return ((double) (this.nextLeagueId) );
					}
					
					
					case 873409690:
					{
						return this.revealFromPoints;
					}
					
					
					case 867322964:
					{
						return this.targetPoints;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs __mapFrom or __resolveFrom for a dynamic call, taking dynargs[0] as the DataMapper
		/// and dynargs[1] as the source; the cast throws InvalidCastException if the first argument
		/// is another type. Neither method returns a value, so the switch breaks out and the call
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's four field names to baseArr before the base class appends its own, so
		/// the derived names come first. Neither mapping method is listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("nextLeagueName");
			baseArr.push("nextLeagueId");
			baseArr.push("revealFromPoints");
			baseArr.push("targetPoints");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace lorvinor.leagueservice.data.league {
	/// <summary>
	/// Describes one league: a display name, a rank, three texts, the ids of the leagues used for
	/// promotion and relegation, and a double multiplier. It uses the same mapping and
	/// dynamic-access pattern as LeagueJumpSettingsDto, with four numeric and four string fields.
	/// </summary>
	public class LeagueSettingsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public LeagueSettingsDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Calls the empty static helper, so all eight fields begin at 0 or null.
		/// </summary>
		public LeagueSettingsDto() {
			global::lorvinor.leagueservice.data.league.LeagueSettingsDto.__hx_ctor_pf_leagueservice_data_league_LeagueSettingsDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueSettingsDto(global::lorvinor.leagueservice.data.league.LeagueSettingsDto __hx_this) {
		}
		
		
		public string displayName;
		
		public int leagueRank;
		
		public string leaguePromotionText;
		
		public string leagueStayText;
		
		public string leagueRelegationText;
		
		public int promoteToLeagueId;
		
		public int relegateToLeagueId;
		
		public double sumOfPlayersFactorMultiplier;
		
		/// <summary>
		/// Uses the same presence-checked copy as the other DTOs: each of the eight keys found on
		/// __data overwrites its field after conversion, and missing keys keep their earlier
		/// values. For example, a payload carrying only displayName leaves rank, texts, ids and
		/// multiplier unchanged.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "displayName")) {
				this.displayName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "displayName"));
			}
			
			if (global::Reflect.hasField(__data, "leagueRank")) {
				this.leagueRank = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueRank"))) );
			}
			
			if (global::Reflect.hasField(__data, "leaguePromotionText")) {
				this.leaguePromotionText = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leaguePromotionText"));
			}
			
			if (global::Reflect.hasField(__data, "leagueStayText")) {
				this.leagueStayText = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueStayText"));
			}
			
			if (global::Reflect.hasField(__data, "leagueRelegationText")) {
				this.leagueRelegationText = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueRelegationText"));
			}
			
			// Both league ids are stored as given after Runtime.toInt; this method does not look
			// them up or relate them to leagueRank.
			if (global::Reflect.hasField(__data, "promoteToLeagueId")) {
				this.promoteToLeagueId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "promoteToLeagueId"))) );
			}
			
			if (global::Reflect.hasField(__data, "relegateToLeagueId")) {
				this.relegateToLeagueId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "relegateToLeagueId"))) );
			}
			
			if (global::Reflect.hasField(__data, "sumOfPlayersFactorMultiplier")) {
				this.sumOfPlayersFactorMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "sumOfPlayersFactorMultiplier"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom( global::coma.mapper.DataMapper __context, object __data ) {
		}
		
		
		/// <summary>
		/// Handles the four numeric fields. leagueRank and both league ids are cast from double to
		/// int, truncating toward zero, while sumOfPlayersFactorMultiplier keeps the double
		/// exactly. The text fields are not numeric and fall through to HxObject.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1714722784:
					{
						this.sumOfPlayersFactorMultiplier = ((double) (value) );
						return value;
					}
					
					
					case 1695015388:
					{
						this.relegateToLeagueId = ((int) (value) );
						return value;
					}
					
					
					case 848137765:
					{
						this.promoteToLeagueId = ((int) (value) );
						return value;
					}
					
					
					case 1705004283:
					{
						this.leagueRank = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1714722784:
					{
						this.sumOfPlayersFactorMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1695015388:
					{
						this.relegateToLeagueId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 848137765:
					{
						this.promoteToLeagueId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1374900406:
					{
						this.leagueRelegationText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 325029877:
					{
						this.leagueStayText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1039936321:
					{
						this.leaguePromotionText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1705004283:
					{
						this.leagueRank = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 821170605:
					{
						this.displayName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxes numeric fields, returns text fields as stored, and returns the two mapping methods
		/// as bound Closure objects; any other key is resolved by HxObject.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1714722784:
					{
						return this.sumOfPlayersFactorMultiplier;
					}
					
					
					case 1695015388:
					{
						return this.relegateToLeagueId;
					}
					
					
					case 848137765:
					{
						return this.promoteToLeagueId;
					}
					
					
					case 1374900406:
					{
						return this.leagueRelegationText;
					}
					
					
					case 325029877:
					{
						return this.leagueStayText;
					}
					
					
					case 1039936321:
					{
						return this.leaguePromotionText;
					}
					
					
					case 1705004283:
					{
						return this.leagueRank;
					}
					
					
					case 821170605:
					{
						return this.displayName;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path: the three int fields are widened to double and the multiplier is
		/// returned directly. The four text fields are not matched here.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1714722784:
					{
						return this.sumOfPlayersFactorMultiplier;
					}
					
					
					case 1695015388:
					{
						return ((double) (this.relegateToLeagueId) );
					}
					
					
					case 848137765:
					{
						return ((double) (this.promoteToLeagueId) );
					}
					
					
					case 1705004283:
					{
						return ((double) (this.leagueRank) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the eight fields in the reverse of their declaration order, ahead of the base
		/// class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("sumOfPlayersFactorMultiplier");
			baseArr.push("relegateToLeagueId");
			baseArr.push("promoteToLeagueId");
			baseArr.push("leagueRelegationText");
			baseArr.push("leagueStayText");
			baseArr.push("leaguePromotionText");
			baseArr.push("leagueRank");
			baseArr.push("displayName");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace lorvinor.leagueservice.data.lobby {
	/// <summary>
	/// Bundles the result of a lobby lookup: the user id, nested league, league-jump and
	/// subdivision DTOs, and a scoreTable of LeagueCompetitorDto entries held in an
	/// Array&lt;object&gt;. Because the class has no numeric fields, it does not override the _f
	/// accessors, so those calls reach HxObject's versions.
	/// </summary>
	public class LobbyResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// Marker constructor that creates no children, so league, leagueJump, subdivision and
		/// scoreTable all stay null until they are mapped or set.
		/// </summary>
		public LobbyResultDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public LobbyResultDto() {
			global::lorvinor.leagueservice.data.lobby.LobbyResultDto.__hx_ctor_pf_leagueservice_data_lobby_LobbyResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_lobby_LobbyResultDto(global::lorvinor.leagueservice.data.lobby.LobbyResultDto __hx_this) {
		}
		
		
		public string userId;
		
		public global::lorvinor.leagueservice.data.league.LeagueDto league;
		
		public global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto leagueJump;
		
		public global::lorvinor.leagueservice.data.subdivision.SubdivisionDto subdivision;
		
		/// <summary>
		/// When filled by __mapFrom, each element is a LeagueCompetitorDto or null; the array's
		/// element type is object, so readers must cast.
		/// </summary>
		public global::Array<object> scoreTable;
		
		/// <summary>
		/// Maps the scalar directly and the nested objects recursively. For each nested key that is
		/// present, a non-null source value reuses the existing child if there is one (creating one
		/// otherwise) and maps into it, so child fields the source omits survive. A null source
		/// value sets the child to null. scoreTable, by contrast, is rebuilt as a new array on
		/// every call.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userId"));
			}
			
			if (global::Reflect.hasField(__data, "league")) {
				// Reads the source value once to choose between keeping this.league, creating a
				// new LeagueDto, or clearing the field to null. The value is read a second time
				// below for the recursive call.
				this.league = (((__context.__getField(__data, "league") != default(object))) ? (((this.league != default(global::lorvinor.leagueservice.data.league.LeagueDto))) ? (this.league) : (new global::lorvinor.leagueservice.data.league.LeagueDto())) : (default(global::lorvinor.leagueservice.data.league.LeagueDto)));
				// Skips the recursive call when the source league was null and the field has just
				// been cleared.
				if (this.league != null) {
					this.league.__mapFrom(__context, __context.__getField(__data, "league"));
				}
				
			}
			
			if (global::Reflect.hasField(__data, "leagueJump")) {
				// Follows the same keep, create or clear choice as league, with
				// LeagueJumpSettingsDto as the child type.
				this.leagueJump = (((__context.__getField(__data, "leagueJump") != default(object))) ? (((this.leagueJump != default(global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto))) ? (this.leagueJump) : (new global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto())) : (default(global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto)));
				if (this.leagueJump != null) {
					this.leagueJump.__mapFrom(__context, __context.__getField(__data, "leagueJump"));
				}
				
			}
			
			if (global::Reflect.hasField(__data, "subdivision")) {
				this.subdivision = (((__context.__getField(__data, "subdivision") != default(object))) ? (((this.subdivision != default(global::lorvinor.leagueservice.data.subdivision.SubdivisionDto))) ? (this.subdivision) : (new global::lorvinor.leagueservice.data.subdivision.SubdivisionDto())) : (default(global::lorvinor.leagueservice.data.subdivision.SubdivisionDto)));
				if (this.subdivision != null) {
					this.subdivision.__mapFrom(__context, __context.__getField(__data, "subdivision"));
				}
				
			}
			
			// The source value is cast straight to global::Array: a present value of another type
			// makes the cast throw InvalidCastException, and an explicit null leads to the else
			// branch that clears scoreTable.
			if (global::Reflect.hasField(__data, "scoreTable")) {
				global::Array arr = ((global::Array) (__context.__getField(__data, "scoreTable")) );
				if (arr != null) {
					global::Array<object> tmp = new global::Array<object>();
					int _g = 0;
					// Reads the array length through Runtime.getField_f on every pass and compares
					// it with Runtime.compare. The index is advanced before the element is
					// converted, so item always holds the element at the previous index.
					while (( global::haxe.lang.Runtime.compare((_g), ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0 )) {
						object item = arr[_g];
						_g = ( _g + 1 );
						// A null element produces a null child, which is still pushed so positions
						// match the source: a source of [a, null, b] produces three entries with
						// the middle one null.
						global::lorvinor.leagueservice.data.league.LeagueCompetitorDto child = ((((item != default(object))) ? (new global::lorvinor.leagueservice.data.league.LeagueCompetitorDto()) : (default(global::lorvinor.leagueservice.data.league.LeagueCompetitorDto))));
						if (child != null) {
							child.__mapFrom(__context, item);
						}
						
						global::lorvinor.leagueservice.data.league.LeagueCompetitorDto val = child;
						tmp.push(val);
					}
					
					// Replaces the whole list, so earlier entries are dropped rather than merged,
					// unlike the nested objects above.
					this.scoreTable = tmp;
				}
				 else {
					this.scoreTable = default(global::Array<object>);
				}
				
			}
			
		}
		
		
		public virtual void __resolveFrom( global::coma.mapper.DataMapper __context, object __data ) {
		}
		
		
		/// <summary>
		/// Stores objects by key with no mapping. The three nested DTOs use direct casts, which
		/// throw InvalidCastException for any other non-null type, and scoreTable goes through
		/// Array&lt;object&gt;.__hx_cast. Only userId is converted, with Runtime.toString.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1180330844:
					{
						this.scoreTable = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
						return value;
					}
					
					
					case 1541572269:
					{
						this.subdivision = ((global::lorvinor.leagueservice.data.subdivision.SubdivisionDto) (value) );
						return value;
					}
					
					
					case 1617282109:
					{
						this.leagueJump = ((global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto) (value) );
						return value;
					}
					
					
					case 376426415:
					{
						this.league = ((global::lorvinor.leagueservice.data.league.LeagueDto) (value) );
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns each field as stored, so a caller gets the same nested instances and the same
		/// array this object holds, not copies. The mapping methods come back as bound Closure
		/// objects.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1180330844:
					{
						return this.scoreTable;
					}
					
					
					case 1541572269:
					{
						return this.subdivision;
					}
					
					
					case 1617282109:
					{
						return this.leagueJump;
					}
					
					
					case 376426415:
					{
						return this.league;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Uses the same dynamic dispatch as the other DTOs: __mapFrom or __resolveFrom runs with a
		/// DataMapper and a source, then null is returned.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the five field names, from scoreTable back to userId, ahead of the base class's
		/// names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("scoreTable");
			baseArr.push("subdivision");
			baseArr.push("leagueJump");
			baseArr.push("league");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace lorvinor.leagueservice.data.snapshot {
	/// <summary>
	/// Holds a point-in-time view of scores: userId and subdivisionId as doubles, leagueId and
	/// subdivisionSize as ints, a list of TargetCompetitorDto entries, and two double timestamps.
	/// Here userId is numeric, whereas LobbyResultDto and TargetCompetitorDto keep it as a string,
	/// so the same key is converted differently in each class.
	/// </summary>
	public class ScoreSnapshotResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// Marker constructor: the numbers stay 0 and targetCompetitors stays null until mapped.
		/// </summary>
		public ScoreSnapshotResultDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ScoreSnapshotResultDto() {
			global::lorvinor.leagueservice.data.snapshot.ScoreSnapshotResultDto.__hx_ctor_pf_leagueservice_data_snapshot_ScoreSnapshotResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_snapshot_ScoreSnapshotResultDto(global::lorvinor.leagueservice.data.snapshot.ScoreSnapshotResultDto __hx_this) {
		}
		
		
		public double userId;
		
		public int leagueId;
		
		public double subdivisionId;
		
		public int subdivisionSize;
		
		/// <summary>
		/// When filled by __mapFrom, each element is a TargetCompetitorDto or null, kept in source
		/// order.
		/// </summary>
		public global::Array<object> targetCompetitors;
		
		public double subdivisionEndTimestamp;
		
		public double timestamp;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
			}
			
			if (global::Reflect.hasField(__data, "leagueId")) {
				this.leagueId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueId"))) );
			}
			
			if (global::Reflect.hasField(__data, "subdivisionId")) {
				this.subdivisionId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "subdivisionId"))) );
			}
			
			if (global::Reflect.hasField(__data, "subdivisionSize")) {
				this.subdivisionSize = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "subdivisionSize"))) );
			}
			
			if (global::Reflect.hasField(__data, "targetCompetitors")) {
				// A present value that is not an array makes this cast throw InvalidCastException;
				// an explicit null leads to the else branch that clears targetCompetitors.
				global::Array arr1 = ((global::Array) (__context.__getField(__data, "targetCompetitors")) );
				if (arr1 != null) {
					global::Array<object> tmp = new global::Array<object>();
					int _g = 0;
					while (( global::haxe.lang.Runtime.compare((_g), ((int) (global::haxe.lang.Runtime.getField_f(arr1, "length", 520590566, true)) )) < 0 )) {
						object item = arr1[_g];
						_g = ( _g + 1 );
						// Null elements are kept as null entries, so the list length always equals
						// the source length: a source of two objects and one null yields three
						// entries.
						global::lorvinor.leagueservice.data.snapshot.TargetCompetitorDto child = ((((item != default(object))) ? (new global::lorvinor.leagueservice.data.snapshot.TargetCompetitorDto()) : (default(global::lorvinor.leagueservice.data.snapshot.TargetCompetitorDto))));
						if (child != null) {
							child.__mapFrom(__context, item);
						}
						
						global::lorvinor.leagueservice.data.snapshot.TargetCompetitorDto val = child;
						tmp.push(val);
					}
					
					this.targetCompetitors = tmp;
				}
				 else {
					this.targetCompetitors = default(global::Array<object>);
				}
				
			}
			
			// Both timestamps are copied as doubles, with no unit conversion or range check in
			// this class.
			if (global::Reflect.hasField(__data, "subdivisionEndTimestamp")) {
				this.subdivisionEndTimestamp = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "subdivisionEndTimestamp"))) );
			}
			
			if (global::Reflect.hasField(__data, "timestamp")) {
				this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "timestamp"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom( global::coma.mapper.DataMapper __context, object __data ) {
		}
		
		
		/// <summary>
		/// Numeric write path for six of the seven fields; targetCompetitors is not numeric and
		/// goes to HxObject. leagueId and subdivisionSize are truncated toward zero by the int
		/// cast, so 12.8 stores 12, while the double fields keep the value exactly.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 634311894:
					{
						this.timestamp = ((double) (value) );
						return value;
					}
					
					
					case 143359944:
					{
						this.subdivisionEndTimestamp = ((double) (value) );
						return value;
					}
					
					
					case 2048699918:
					{
						this.subdivisionSize = ((int) (value) );
						return value;
					}
					
					
					case 2123598824:
					{
						this.subdivisionId = ((double) (value) );
						return value;
					}
					
					
					case 1841731946:
					{
						this.leagueId = ((int) (value) );
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 634311894:
					{
						this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 143359944:
					{
						this.subdivisionEndTimestamp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1208043286:
					{
						this.targetCompetitors = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
						return value;
					}
					
					
					case 2048699918:
					{
						this.subdivisionSize = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2123598824:
					{
						this.subdivisionId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1841731946:
					{
						this.leagueId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxes the six numeric fields and returns the targetCompetitors array itself, so changes
		/// made through the returned array show up in this instance.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 143359944:
					{
						return this.subdivisionEndTimestamp;
					}
					
					
					case 1208043286:
					{
						return this.targetCompetitors;
					}
					
					
					case 2048699918:
					{
						return this.subdivisionSize;
					}
					
					
					case 2123598824:
					{
						return this.subdivisionId;
					}
					
					
					case 1841731946:
					{
						return this.leagueId;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns numeric fields as doubles without boxing; the two int fields widen exactly.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 143359944:
					{
						return this.subdivisionEndTimestamp;
					}
					
					
					case 2048699918:
					{
						return ((double) (this.subdivisionSize) );
					}
					
					
					case 2123598824:
					{
						return this.subdivisionId;
					}
					
					
					case 1841731946:
					{
						return ((double) (this.leagueId) );
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches dynamic calls to the two mapping methods and returns null after either of
		/// them.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the seven field names in reverse declaration order, ahead of the base class's
		/// names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("timestamp");
			baseArr.push("subdivisionEndTimestamp");
			baseArr.push("targetCompetitors");
			baseArr.push("subdivisionSize");
			baseArr.push("subdivisionId");
			baseArr.push("leagueId");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace lorvinor.leagueservice.data.snapshot {
	/// <summary>
	/// One competitor entry inside a score snapshot: text id, name, image URL and subdivision
	/// status, an int position and a double winningPoints. ScoreSnapshotResultDto creates one entry
	/// per non-null source element and fills it through __mapFrom.
	/// </summary>
	public class TargetCompetitorDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TargetCompetitorDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TargetCompetitorDto() {
			global::lorvinor.leagueservice.data.snapshot.TargetCompetitorDto.__hx_ctor_pf_leagueservice_data_snapshot_TargetCompetitorDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_snapshot_TargetCompetitorDto(global::lorvinor.leagueservice.data.snapshot.TargetCompetitorDto __hx_this) {
		}
		
		
		public string userId;
		
		public string name;
		
		public string imageUrl;
		
		public int position;
		
		public string inSubdivisionStatus;
		
		public double winningPoints;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userId"));
			}
			
			if (global::Reflect.hasField(__data, "name")) {
				this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "name"));
			}
			
			if (global::Reflect.hasField(__data, "imageUrl")) {
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "imageUrl"));
			}
			
			if (global::Reflect.hasField(__data, "position")) {
				this.position = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "position"))) );
			}
			
			if (global::Reflect.hasField(__data, "inSubdivisionStatus")) {
				this.inSubdivisionStatus = global::haxe.lang.Runtime.toString(__context.__getField(__data, "inSubdivisionStatus"));
			}
			
			if (global::Reflect.hasField(__data, "winningPoints")) {
				this.winningPoints = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "winningPoints"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom( global::coma.mapper.DataMapper __context, object __data ) {
		}
		
		
		/// <summary>
		/// Only position and winningPoints are numeric. position is cast to int, truncating toward
		/// zero, and the four text fields fall through to HxObject.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1257939113:
					{
						this.position = ((int) (value) );
						return value;
					}
					
					
					case 1663454611:
					{
						this.winningPoints = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Covers all six fields, converting with the Runtime helpers, and returns the original
		/// object rather than the converted value.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1663454611:
					{
						this.winningPoints = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 485512218:
					{
						this.inSubdivisionStatus = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1257939113:
					{
						this.position = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 71012052:
					{
						this.imageUrl = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the text fields as stored, boxes the two numbers, and returns the mapping
		/// methods as bound Closure objects.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1663454611:
					{
						return this.winningPoints;
					}
					
					
					case 485512218:
					{
						return this.inSubdivisionStatus;
					}
					
					
					case 1257939113:
					{
						return this.position;
					}
					
					
					case 71012052:
					{
						return this.imageUrl;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path: winningPoints is returned directly and position is widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1663454611:
					{
						return this.winningPoints;
					}
					
					
					case 1257939113:
					{
						return ((double) (this.position) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches dynamic calls to __mapFrom or __resolveFrom, using dynargs[0] as the
		/// DataMapper and dynargs[1] as the source.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the six fields, winningPoints first and userId last, before the base class's
		/// names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("winningPoints");
			baseArr.push("inSubdivisionStatus");
			baseArr.push("position");
			baseArr.push("imageUrl");
			baseArr.push("name");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
