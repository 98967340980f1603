/*
 * Turns one lobby table DTO plus lobby context into a RoomTableModel. Callers chain the setters,
 * each of which stores one value and returns the same builder, then call build. build picks
 * RegularTableModel for mode "ph" or SpecialTableModel for seven special modes, instantiates it by
 * reflection in createTable and copies values across in fillTable. setTable has to run before
 * build, because build reads the DTO's gameMode straight away. Stored values are never reset, so
 * reusing the builder carries earlier settings into later builds; the __hx_ overrides expose
 * fields and methods by name hash for dynamic callers.
 */
namespace lorvinor.models {
	public class RoomTableModelBuilder : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Skips all initialisation; fields stay at their defaults, just as with the default
		/// constructor.
		/// </summary>
		public RoomTableModelBuilder(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The static initialiser it calls has an empty body, so a new builder has a null DTO, an
		/// unlocked room, no ids set and a null league name.
		/// </summary>
		public RoomTableModelBuilder() {
			unchecked {
				#line 2 "lorvinor/models/RoomTableModelBuilder.hx"
				global::lorvinor.models.RoomTableModelBuilder.__hx_ctor_pf_models_RoomTableModelBuilder(this);
			}
		}
		
		
		public static void __hx_ctor_pf_models_RoomTableModelBuilder(global::lorvinor.models.RoomTableModelBuilder __hx_this) {
		}
		
		
		/// <summary>
		/// Read by build for the game mode and by fillTable for every copied value; a null DTO
		/// makes build throw NullReferenceException.
		/// </summary>
		public global::lorvinor.data.dto.LobbyTableDTO _tableDTO;
		
		/// <summary>
		/// Combined with the DTO's own isLocked by OR in fillTable, so either flag alone locks the
		/// table.
		/// </summary>
		public bool _roomIsLocked;
		
		/// <summary>
		/// When set and equal to the DTO id, fillTable marks the table isDefault; an unset value
		/// marks no table.
		/// </summary>
		public global::haxe.lang.Null<double> _targetTableId;
		
		/// <summary>
		/// Same matching rule as the target id, but drives isBestForUser.
		/// </summary>
		public global::haxe.lang.Null<double> _bestForUserBadgeTableId;
		
		/// <summary>
		/// Matched against the model's id after that id has been copied from the DTO, and drives
		/// playNowTable.
		/// </summary>
		public global::haxe.lang.Null<double> _playNowTableId;
		
		/// <summary>
		/// Copied unchanged to every table built, whichever table it is.
		/// </summary>
		public string _unlockLeagueName;
		
		/// <summary>
		/// Each setter stores its argument without checks and returns this, so calls can be chained
		/// in any order before build.
		/// </summary>
		public virtual global::lorvinor.models.RoomTableModelBuilder setTable(global::lorvinor.data.dto.LobbyTableDTO table) {
			unchecked {
				#line 28 "lorvinor/models/RoomTableModelBuilder.hx"
				this._tableDTO = table;
				#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
				return this;
			}
		}
		
		
		public virtual global::lorvinor.models.RoomTableModelBuilder setRoomIsLocked(bool roomIsLocked) {
			unchecked {
				#line 33 "lorvinor/models/RoomTableModelBuilder.hx"
				this._roomIsLocked = roomIsLocked;
				#line 34 "lorvinor/models/RoomTableModelBuilder.hx"
				return this;
			}
		}
		
		
		public virtual global::lorvinor.models.RoomTableModelBuilder setTargetTableId(global::haxe.lang.Null<double> targetTableId) {
			unchecked {
				#line 38 "lorvinor/models/RoomTableModelBuilder.hx"
				this._targetTableId = targetTableId;
				#line 39 "lorvinor/models/RoomTableModelBuilder.hx"
				return this;
			}
		}
		
		
		public virtual global::lorvinor.models.RoomTableModelBuilder setBestForUserBadgeTableId(global::haxe.lang.Null<double> bestForUserBadgeTableId) {
			unchecked {
				#line 43 "lorvinor/models/RoomTableModelBuilder.hx"
				this._bestForUserBadgeTableId = bestForUserBadgeTableId;
				#line 44 "lorvinor/models/RoomTableModelBuilder.hx"
				return this;
			}
		}
		
		
		public virtual global::lorvinor.models.RoomTableModelBuilder setPlayNowTableId(global::haxe.lang.Null<double> playNowTableId) {
			unchecked {
				#line 48 "lorvinor/models/RoomTableModelBuilder.hx"
				this._playNowTableId = playNowTableId;
				#line 49 "lorvinor/models/RoomTableModelBuilder.hx"
				return this;
			}
		}
		
		
		public virtual global::lorvinor.models.RoomTableModelBuilder setUnlockLeagueName(string unlockLeagueName) {
			unchecked {
				#line 53 "lorvinor/models/RoomTableModelBuilder.hx"
				this._unlockLeagueName = unlockLeagueName;
				#line 54 "lorvinor/models/RoomTableModelBuilder.hx"
				return this;
			}
		}
		
		
		/// <summary>
		/// Maps the DTO's gameMode to a model class with a case-sensitive string switch: "ph" gives
		/// a regular table and the seven listed modes give a special table. Any other value,
		/// including null or "PH", returns null without reading the DTO further, so callers must
		/// check for null.
		/// </summary>
		public virtual global::lorvinor.models.RoomTableModel build() {
			unchecked {
				#line 58 "lorvinor/models/RoomTableModelBuilder.hx"
				string gameMode = this._tableDTO.gameMode;
				#line 58 "lorvinor/models/RoomTableModelBuilder.hx"
				switch (((string) (gameMode) )) {
					case "ph":
					{
						#line 60 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.createTable(typeof(global::lorvinor.models.RegularTableModel));
					}
					
					
					case "phBlackAttack":
					case "phHeroRoyal":
					case "phHeroZero":
					case "phRedAttack":
					case "phReverse":
					case "phRoyal":
					case "phTurbo":
					{
						#line 74 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.createTable(typeof(global::lorvinor.models.SpecialTableModel));
					}
					
					
					default:
					{
						#line 80 "lorvinor/models/RoomTableModelBuilder.hx"
						return default(global::lorvinor.models.RoomTableModel);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds a placeholder row that ignores all builder state: a new RegularTableModel with id
		/// -1, locked through set_isLocked and flagged isCommingSoon. fillTable is not run, so
		/// every other field keeps its default.
		/// </summary>
		public virtual global::lorvinor.models.RoomTableModel buildComingSoonTable() {
			unchecked {
				#line 84 "lorvinor/models/RoomTableModelBuilder.hx"
				global::lorvinor.models.RegularTableModel model = new global::lorvinor.models.RegularTableModel();
				#line 85 "lorvinor/models/RoomTableModelBuilder.hx"
				model.id = ((double) (-1) );
				#line 86 "lorvinor/models/RoomTableModelBuilder.hx"
				model.set_isLocked(true);
				#line 87 "lorvinor/models/RoomTableModelBuilder.hx"
				model.isCommingSoon = true;
				#line 89 "lorvinor/models/RoomTableModelBuilder.hx"
				return model;
			}
		}
		
		
		/// <summary>
		/// Creates an instance of the given class through Type.createInstance with an empty
		/// argument list, so the class needs a constructor with no parameters. The instance is
		/// filled from the stored DTO and the same object is returned. A class that does not derive
		/// from RoomTableModel throws InvalidCastException on the cast before fillTable runs.
		/// </summary>
		public virtual global::lorvinor.models.RoomTableModel createTable(global::System.Type clazz) {
			unchecked {
				#line 93 "lorvinor/models/RoomTableModelBuilder.hx"
				object model = global::Type.createInstance<object>(((global::System.Type) (clazz) ), new global::Array<object>(new object[]{}));
				#line 94 "lorvinor/models/RoomTableModelBuilder.hx"
				this.fillTable(((global::lorvinor.models.RoomTableModel) (global::haxe.lang.Runtime.genericCast<object>(model)) ));
				#line 96 "lorvinor/models/RoomTableModelBuilder.hx"
				return ((global::lorvinor.models.RoomTableModel) (global::haxe.lang.Runtime.genericCast<object>(model)) );
			}
		}
		
		
		/// <summary>
		/// Copies the DTO onto the model field by field, mixing in the builder's lock flag, the
		/// three optional ids and the league name. The id flags compare the boxed nullable double
		/// with the boxed id through Runtime.eq and are false whenever the builder value is unset.
		/// With _targetTableId set to 12 and a DTO id of 12, isDefault becomes true; with it unset,
		/// isDefault stays false.
		/// </summary>
		public virtual void fillTable(global::lorvinor.models.RoomTableModel table) {
			unchecked {
				#line 176 "lorvinor/models/RoomTableModelBuilder.hx"
				table.id = this._tableDTO.id;
				#line 177 "lorvinor/models/RoomTableModelBuilder.hx"
				table.gameMode = this._tableDTO.gameMode;
				#line 178 "lorvinor/models/RoomTableModelBuilder.hx"
				table.title = this._tableDTO.name;
				#line 179 "lorvinor/models/RoomTableModelBuilder.hx"
				// Room false and table true gives a locked table; only both false leaves it
				// unlocked.
				table.set_isLocked((this._roomIsLocked || this._tableDTO.isLocked));
				#line 180 "lorvinor/models/RoomTableModelBuilder.hx"
				table.minLevel = this._tableDTO.levelRequirement;
				#line 181 "lorvinor/models/RoomTableModelBuilder.hx"
				table.minBuyIn = this._tableDTO.minimumBuyIn;
				#line 182 "lorvinor/models/RoomTableModelBuilder.hx"
				table.maxBuyIn = this._tableDTO.maximumBuyIn;
				#line 183 "lorvinor/models/RoomTableModelBuilder.hx"
				table.smallBlind = this._tableDTO.smallBlind;
				#line 184 "lorvinor/models/RoomTableModelBuilder.hx"
				table.bigBlind = this._tableDTO.bigBlind;
				#line 185 "lorvinor/models/RoomTableModelBuilder.hx"
				table.fastPurchaseMultiplier = this._tableDTO.fastPurchaseMultiplier;
				#line 186 "lorvinor/models/RoomTableModelBuilder.hx"
				table.deafultBuyIn = this._tableDTO.deafultBuyIn;
				#line 187 "lorvinor/models/RoomTableModelBuilder.hx"
				table.image = this._tableDTO.imageUrl;
				#line 188 "lorvinor/models/RoomTableModelBuilder.hx"
				table.isDefault = (this._targetTableId.hasValue && global::haxe.lang.Runtime.eq(this._targetTableId.toDynamic(), ((object) (this._tableDTO.id) )));
				#line 189 "lorvinor/models/RoomTableModelBuilder.hx"
				table.isBestForUser = (this._bestForUserBadgeTableId.hasValue && global::haxe.lang.Runtime.eq(this._bestForUserBadgeTableId.toDynamic(), ((object) (this._tableDTO.id) )));
				#line 190 "lorvinor/models/RoomTableModelBuilder.hx"
				table.unlockLeagueName = this._unlockLeagueName;
				#line 191 "lorvinor/models/RoomTableModelBuilder.hx"
				// Reads table.id, which was set from the DTO id a few steps earlier, so this
				// assignment has to stay after the id is copied.
				table.playNowTable = (this._playNowTableId.hasValue && global::haxe.lang.Runtime.eq(this._playNowTableId.toDynamic(), ((object) (table.id) )));
				#line 192 "lorvinor/models/RoomTableModelBuilder.hx"
				table.expirationTime = this._tableDTO.expirationTime;
				#line 194 "lorvinor/models/RoomTableModelBuilder.hx"
				// Customisations apply only when the array exists and has at least one entry;
				// otherwise the four display fields keep whatever the model already had.
				if (((this._tableDTO.customizations != default(object)) && ( ((int) (this._tableDTO.customizations.length) ) > 0 ))) {
					#line 196 "lorvinor/models/RoomTableModelBuilder.hx"
					// Only the last entry counts: with three entries, index 3 - 1 = 2 is read and
					// the first two are ignored.
					global::lorvinor.data.dto.TableCustomizationsDto cust = ((global::lorvinor.data.dto.TableCustomizationsDto) (this._tableDTO.customizations[((int) (( ((int) (this._tableDTO.customizations.length) ) - 1 )) )]) );
					#line 198 "lorvinor/models/RoomTableModelBuilder.hx"
					table.promoImageUrl = cust.imageUrl;
					#line 199 "lorvinor/models/RoomTableModelBuilder.hx"
					table.displayName = cust.displayTableName;
					#line 200 "lorvinor/models/RoomTableModelBuilder.hx"
					table.displayBuyIn = cust.displayBuyIn;
					#line 201 "lorvinor/models/RoomTableModelBuilder.hx"
					table.displayStakes = cust.displayStakes;
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes one of the six stored fields chosen by the hash of its name, converting the
		/// dynamic value to the field's type. The league name goes through Runtime.toString, the
		/// lock flag through Runtime.toBool, the three ids through Null.ofDynamic, and the DTO
		/// takes a plain cast. Returns the value as passed in, not the converted one, and hands any
		/// other hash to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 685548509:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						this._unlockLeagueName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 2072037574:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						this._playNowTableId = global::haxe.lang.Null<object>.ofDynamic<double>(@value);
						return @value;
					}
					
					
					case 931042167:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						this._bestForUserBadgeTableId = global::haxe.lang.Null<object>.ofDynamic<double>(@value);
						return @value;
					}
					
					
					case 1254963321:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						this._targetTableId = global::haxe.lang.Null<object>.ofDynamic<double>(@value);
						return @value;
					}
					
					
					case 1192489134:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						this._roomIsLocked = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 357179088:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						// A plain cast: a value that is not a LobbyTableDTO throws
						// InvalidCastException.
						this._tableDTO = ((global::lorvinor.data.dto.LobbyTableDTO) (@value) );
						return @value;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this builder, so a method can be taken as a
		/// value and called later. Field hashes return the current value, with the nullable ids
		/// boxed through toDynamic; other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1502273163:
					{
						#line 96 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "fillTable", 1502273163);
					}
					
					
					case 878636914:
					{
						#line 85 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "createTable", 878636914);
					}
					
					
					case 997487172:
					{
						#line 75 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "buildComingSoonTable", 997487172);
					}
					
					
					case 988470062:
					{
						#line 56 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "build", 988470062);
					}
					
					
					case 119869760:
					{
						#line 52 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "setUnlockLeagueName", 119869760);
					}
					
					
					case 1208092521:
					{
						#line 47 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "setPlayNowTableId", 1208092521);
					}
					
					
					case 1263528052:
					{
						#line 42 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "setBestForUserBadgeTableId", 1263528052);
					}
					
					
					case 1289609014:
					{
						#line 37 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "setTargetTableId", 1289609014);
					}
					
					
					case 56307857:
					{
						#line 32 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "setRoomIsLocked", 56307857);
					}
					
					
					case 421011724:
					{
						#line 27 "lorvinor/models/RoomTableModelBuilder.hx"
						return new global::haxe.lang.Closure(this, "setTable", 421011724);
					}
					
					
					case 685548509:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						return this._unlockLeagueName;
					}
					
					
					case 2072037574:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						return this._playNowTableId.toDynamic();
					}
					
					
					case 931042167:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						return this._bestForUserBadgeTableId.toDynamic();
					}
					
					
					case 1254963321:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						return this._targetTableId.toDynamic();
					}
					
					
					case 1192489134:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						return this._roomIsLocked;
					}
					
					
					case 357179088:
					{
						#line 29 "lorvinor/models/RoomTableModelBuilder.hx"
						return this._tableDTO;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, converting each argument from dynargs to the parameter type
		/// the same way __hx_setField converts field values.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1502273163:
					{
						#line 96 "lorvinor/models/RoomTableModelBuilder.hx"
						// fillTable returns nothing, so this case breaks out of the switch and the
						// method ends by returning null.
						this.fillTable(((global::lorvinor.models.RoomTableModel) (dynargs[0]) ));
						break;
					}
					
					
					case 878636914:
					{
						#line 85 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.createTable(((global::System.Type) (dynargs[0]) ));
					}
					
					
					case 997487172:
					{
						#line 75 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.buildComingSoonTable();
					}
					
					
					case 988470062:
					{
						#line 56 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.build();
					}
					
					
					case 119869760:
					{
						#line 52 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.setUnlockLeagueName(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1208092521:
					{
						#line 47 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.setPlayNowTableId(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
					}
					
					
					case 1263528052:
					{
						#line 42 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.setBestForUserBadgeTableId(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
					}
					
					
					case 1289609014:
					{
						#line 37 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.setTargetTableId(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
					}
					
					
					case 56307857:
					{
						#line 32 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.setRoomIsLocked(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					
					case 421011724:
					{
						#line 27 "lorvinor/models/RoomTableModelBuilder.hx"
						return this.setTable(((global::lorvinor.data.dto.LobbyTableDTO) (dynargs[0]) ));
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
			}
			#line 3 "lorvinor/models/RoomTableModelBuilder.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the six field names, then lets the base class append its own; methods are not
		/// listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_unlockLeagueName");
			baseArr.push("_playNowTableId");
			baseArr.push("_bestForUserBadgeTableId");
			baseArr.push("_targetTableId");
			baseArr.push("_roomIsLocked");
			baseArr.push("_tableDTO");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
