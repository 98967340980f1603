/*
 * Picks the lobby table to open by layering rules over BaseTableSelectionStrategy.
 * getTargetTableId first looks for an unlocked table in a special game mode, trying
 * SPECIAL_GAME_MODE_PRIORITY in order. Only when none is found does it consult the A/B test
 * provider, reading "reloadlobby" on reload and "initlobby" otherwise. That value chooses between
 * the last played table, the first unlocked table and the highest affordable "ph" table.
 * saveLastPlayedTable keeps the last played id in storage under a fixed key, getLastPlayedTableId
 * reads it back, and a nested function class matches tables against it.
 */
using System;
using haxe;
using haxe.lang;
using System.Runtime.CompilerServices;
namespace heat.lobby{
	[Serializable]
	public class HeatTableSelectionStrategy : global::lorvinor.lobby.BaseTableSelectionStrategy
	{
		/// <summary>
		/// Storage key shared by saveLastPlayedTable and getLastPlayedTableId.
		/// </summary>
		public static   string LAST_PLAYED_TABLE = "lastPlayedTable";
		/// <summary>
		/// Special modes in the order getSpecialModeTable tries them. The first mode with any
		/// unlocked table wins, so reordering entries changes which table the lobby opens.
		/// </summary>
		public static   global::Array<object> SPECIAL_GAME_MODE_PRIORITY = new global::Array<object>(new object[]{"phRoyal", "phReverse", "phHeroZero", "phRedAttack", "phBlackAttack", "phTurbo", "phHeroRoyal"});
		public    global::lorvinor.storage.IStorage _storage;
		public    global::lorvinor.data.providers.ABTestProvider _abTestProvider;
		public    HeatTableSelectionStrategy(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Balance goes to the base constructor; storage and the A/B test provider are kept by this
		/// class.
		/// </summary>
		public    HeatTableSelectionStrategy(global::britevex.shared.common.model.IBalance balance, global::lorvinor.storage.IStorage storage, global::lorvinor.data.providers.ABTestProvider abTestProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::heat.lobby.HeatTableSelectionStrategy.__hx_ctor_heat_lobby_HeatTableSelectionStrategy(this, balance, storage, abTestProvider);
		}
		
		
		public static   void __hx_ctor_heat_lobby_HeatTableSelectionStrategy(global::heat.lobby.HeatTableSelectionStrategy __hx_this, global::britevex.shared.common.model.IBalance balance, global::lorvinor.storage.IStorage storage, global::lorvinor.data.providers.ABTestProvider abTestProvider) {
			global::lorvinor.lobby.BaseTableSelectionStrategy.__hx_ctor_pf_lobby_BaseTableSelectionStrategy(__hx_this, balance);
			__hx_this._storage = storage;
			__hx_this._abTestProvider = abTestProvider;
		}
		
		
		/// <summary>
		/// Returns the table id to open, or an empty Null when no rule yields one. A special-mode
		/// table overrides every other rule, whether the lobby was reloaded or not. On reload, test
		/// value 2 uses the stored last table, and any other value picks the highest affordable
		/// "ph" table. On first load, value 1 picks the first unlocked "ph" table, value 3 returns
		/// the stored id as is, even when it is empty, and any other value picks the highest
		/// affordable "ph" table.
		/// </summary>
		public override   global::haxe.lang.Null<double> getTargetTableId(bool reloaded, global::Array<object> rooms) {
			global::lorvinor.data.dto.LobbyTableDTO specialTable = this.getSpecialModeTable(rooms);
			if (specialTable != default(global::lorvinor.data.dto.LobbyTableDTO)) {
				return new global::haxe.lang.Null<double>(specialTable.id, true);
			}
			
			global::haxe.lang.Null<double> lastPlayedTableId = this.getLastPlayedTableId();
			if (reloaded) {
				// An empty default is passed, and every result other than 2 takes the default
				// branch.
				int _g = this._abTestProvider.getTestValue("reloadlobby", default(global::haxe.lang.Null<int>));
				switch (_g){
					case 2:
					{
						// With no stored id this branch returns empty without scanning rooms. For
						// example, a stored 42 that matches an unlocked table with id 42 returns
						// 42.
						if (lastPlayedTableId.hasValue) {
							global::Array<object> unlockedLastPlayedTable = this.getUnlockedTables(rooms, global::lorvinor.lobby.TableSelectionFilter.All).filter(new global::heat.lobby.HeatTableSelectionStrategy_getTargetTableId_52__Fun(lastPlayedTableId));
							// The stored table must be among the tables that getUnlockedTables
							// returns for the All filter, and only the first match's isLocked flag
							// is checked.
							if (( unlockedLastPlayedTable.length > 0 ) && ( !( (( global::lorvinor.data.dto.LobbyTableDTO ) (unlockedLastPlayedTable[0]) ) ).isLocked )) {
								return lastPlayedTableId;
							}
							
						}
						
						return default(global::haxe.lang.Null<double>);
					}
					
					
					default:
					{
						return this.getHighestAffordableTableId(rooms, ((global::lorvinor.lobby.TableSelectionFilter) (global::lorvinor.lobby.TableSelectionFilter.ByTableGameMode("ph")) ));
					}
					
				}
				
			}
			else {
				int _g1 = this._abTestProvider.getTestValue("initlobby", default(global::haxe.lang.Null<int>));
				switch (_g1){
					case 1:
					{
						return this.getHighestUnlockedTableId(rooms);
					}
					
					
					case 3:
					{
						return lastPlayedTableId;
					}
					
					
					default:
					{
						return this.getHighestAffordableTableId(rooms, ((global::lorvinor.lobby.TableSelectionFilter) (global::lorvinor.lobby.TableSelectionFilter.ByTableGameMode("ph")) ));
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Stores the id under LAST_PLAYED_TABLE, where getLastPlayedTableId and getTargetTableId
		/// read it back.
		/// </summary>
		public override   void saveLastPlayedTable(double tableId) {
			this._storage.save(global::heat.lobby.HeatTableSelectionStrategy.LAST_PLAYED_TABLE, tableId, null);
		}
		
		
		/// <summary>
		/// Converts whatever storage returns for the key into a Null&lt;double&gt; through
		/// ofDynamic.
		/// </summary>
		public virtual   global::haxe.lang.Null<double> getLastPlayedTableId() {
			return global::haxe.lang.Null<object>.ofDynamic<double>(this._storage.get(global::heat.lobby.HeatTableSelectionStrategy.LAST_PLAYED_TABLE, null));
		}
		
		
		/// <summary>
		/// Wraps the base class's choice: the table's id when a table is found, an empty Null
		/// otherwise.
		/// </summary>
		public virtual   global::haxe.lang.Null<double> getHighestAffordableTableId(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter) {
			global::lorvinor.data.dto.LobbyTableDTO table = this.getHighestAffordableTable(rooms, filter);
			if (table != default(global::lorvinor.data.dto.LobbyTableDTO)) {
				return new global::haxe.lang.Null<double>(table.id, true);
			}
			
			return default(global::haxe.lang.Null<double>);
		}
		
		
		/// <summary>
		/// Same wrapping, applied to getHighestUnlockedTable.
		/// </summary>
		public virtual   global::haxe.lang.Null<double> getHighestUnlockedTableId(global::Array<object> rooms) {
			global::lorvinor.data.dto.LobbyTableDTO table = this.getHighestUnlockedTable(rooms);
			if (table != default(global::lorvinor.data.dto.LobbyTableDTO)) {
				return new global::haxe.lang.Null<double>(table.id, true);
			}
			
			return default(global::haxe.lang.Null<double>);
		}
		
		
		/// <summary>
		/// Returns the first table in list order that is not locked, taken from getUnlockedTables
		/// for the "ph" mode. It returns null when the list is empty or every entry is locked.
		/// </summary>
		public virtual   global::lorvinor.data.dto.LobbyTableDTO getHighestUnlockedTable(global::Array<object> rooms) {
			global::Array<object> tables = this.getUnlockedTables(rooms, global::lorvinor.lobby.TableSelectionFilter.ByTableGameMode("ph"));
			{
				int _g = 0;
				while (( _g < ( (( global::Array<object> ) (tables) )).length )) {
					global::lorvinor.data.dto.LobbyTableDTO table = ( (( global::lorvinor.data.dto.LobbyTableDTO ) (tables[_g]) ) );
					 ++ _g;
					if (!table.isLocked) {
						return table;
					}
					
				}
				
			}
			
			
			return default(global::lorvinor.data.dto.LobbyTableDTO);
		}
		
		
		/// <summary>
		/// Tries each special mode in priority order and returns the last entry of the first
		/// non-empty list. For example, with no unlocked "phRoyal" tables and unlocked "phReverse"
		/// tables [A, B], it returns B without looking at later modes. It returns null when all
		/// seven modes come back empty.
		/// </summary>
		public virtual   global::lorvinor.data.dto.LobbyTableDTO getSpecialModeTable(global::Array<object> rooms) {
			int index = 0;
			while (( index < ( (( global::Array<object> ) (global::heat.lobby.HeatTableSelectionStrategy.SPECIAL_GAME_MODE_PRIORITY) )).length )) {
				string gameMode = global::haxe.lang.Runtime.toString(global::heat.lobby.HeatTableSelectionStrategy.SPECIAL_GAME_MODE_PRIORITY[index]);
				 ++ index;
				global::Array<object> unlockedRoomsByMode = this.getUnlockedTables(rooms, global::lorvinor.lobby.TableSelectionFilter.ByTableGameMode(gameMode));
				if (( ( (( global::Array<object> ) (unlockedRoomsByMode) )).length > 0 )) {
					return ( (( global::lorvinor.data.dto.LobbyTableDTO ) (unlockedRoomsByMode[( (( global::Array<object> ) (unlockedRoomsByMode) )).length - 1]) ) );
				}
				
			}
			
			return default(global::lorvinor.data.dto.LobbyTableDTO);
		}
		
		
		/// <summary>
		/// Reflective setter for this class's two fields; any other key goes to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 521162435:
				{
					this._abTestProvider = ((global::lorvinor.data.providers.ABTestProvider) (value) );
					return value;
				}
				
				
				case 2120300732:
				{
					this._storage = ((global::lorvinor.storage.IStorage) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective getter: the seven methods come back as Closures bound to this instance, and
		/// the two fields come back as values.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 333540584:
				{
					return new global::haxe.lang.Closure(this, "getSpecialModeTable", 333540584);
				}
				
				
				case 1592901597:
				{
					return new global::haxe.lang.Closure(this, "getHighestUnlockedTable", 1592901597);
				}
				
				
				case 1321693464:
				{
					return new global::haxe.lang.Closure(this, "getHighestUnlockedTableId", 1321693464);
				}
				
				
				case 1411587169:
				{
					return new global::haxe.lang.Closure(this, "getHighestAffordableTableId", 1411587169);
				}
				
				
				case 1998025418:
				{
					return new global::haxe.lang.Closure(this, "getLastPlayedTableId", 1998025418);
				}
				
				
				case 715954760:
				{
					return new global::haxe.lang.Closure(this, "saveLastPlayedTable", 715954760);
				}
				
				
				case 1989931458:
				{
					return new global::haxe.lang.Closure(this, "getTargetTableId", 1989931458);
				}
				
				
				case 521162435:
				{
					return this._abTestProvider;
				}
				
				
				case 2120300732:
				{
					return this._storage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two overrides, saveLastPlayedTable and getTargetTableId, go through
		/// Runtime.slowCallField instead of a direct call. Array arguments are cast with __hx_cast,
		/// and Null&lt;double&gt; results are turned into plain objects with toDynamic.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 715954760:
				case 1989931458:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 333540584:
				{
					return this.getSpecialModeTable(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				
				case 1592901597:
				{
					return this.getHighestUnlockedTable(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				
				case 1321693464:
				{
					return this.getHighestUnlockedTableId(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) )).toDynamic();
				}
				
				
				case 1411587169:
				{
					return this.getHighestAffordableTableId(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::lorvinor.lobby.TableSelectionFilter) (dynargs[1]) )).toDynamic();
				}
				
				
				case 1998025418:
				{
					return this.getLastPlayedTableId().toDynamic();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_abTestProvider");
			baseArr.push("_storage");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

namespace heat.lobby{
	/// <summary>
	/// Predicate that getTargetTableId passes to filter: it is true for a table whose id equals the
	/// stored last played id.
	/// </summary>
	[Serializable]
	public class HeatTableSelectionStrategy_getTargetTableId_52__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Captured at construction from the lastPlayedTableId local in getTargetTableId.
		/// </summary>
		public    global::haxe.lang.Null<double> lastPlayedTableId;
		public    HeatTableSelectionStrategy_getTargetTableId_52__Fun(global::haxe.lang.Null<double> lastPlayedTableId) : base(1, 0) {
			this.lastPlayedTableId = lastPlayedTableId;
		}
		
		
		/// <summary>
		/// Takes the table from the dynamic argument and returns Runtime.eq of the captured id's
		/// dynamic form and table.id.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::lorvinor.data.dto.LobbyTableDTO table = (((global::haxe.lang.Runtime.undefined == __fn_dyn1) ? (((global::lorvinor.data.dto.LobbyTableDTO) (((object) (__fn_float1) )) )) : (((global::lorvinor.data.dto.LobbyTableDTO) (__fn_dyn1) ))));
			return global::haxe.lang.Runtime.eq(this.lastPlayedTableId.toDynamic(), table.id);
		}
		
		
	}
}
