/*
 * Picks a lobby table from a list of rooms by comparing buy-ins against the player's real balance.
 * getUnlockedTables is the shared first step: it gathers unlocked tables, sorts them by
 * maximumBuyIn from high to low and may narrow them to one game mode. The join and affordability
 * lookups then scan that ordered list. The balance comes from the IBalance given to the
 * constructor and is read on each call.
 */
namespace lorvinor.lobby {
	using System;
	using Autofac;
	using haxe.lang;
	using Evtero;
	using lorvinor.data.dto;
	using britevex.shared.common.model;

	public class BaseTableSelectionStrategy : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.lobby.ITableSelectionStrategy {
		public BaseTableSelectionStrategy(global::haxe.lang.EmptyObject empty) {
		}

		/// <summary>
		/// Stores the injected balance. The EmptyObject constructor skips this and leaves _balance
		/// null, so the balance-based lookups throw on such an instance.
		/// </summary>
		public BaseTableSelectionStrategy(global::britevex.shared.common.model.IBalance balance) {
			global::lorvinor.lobby.BaseTableSelectionStrategy.__hx_ctor_pf_lobby_BaseTableSelectionStrategy(this, balance);
		}

		public static void __hx_ctor_pf_lobby_BaseTableSelectionStrategy(global::lorvinor.lobby.BaseTableSelectionStrategy __hx_this, global::britevex.shared.common.model.IBalance balance) {
			__hx_this._balance = balance;
		}

		public global::britevex.shared.common.model.IBalance _balance;
		/// <summary>
		/// Yields an empty Null&lt;double&gt; here whatever the arguments hold; it is virtual, so a
		/// subclass can supply an id.
		/// </summary>
		public virtual global::haxe.lang.Null<double> getTargetTableId(bool reloaded, global::Array<object> rooms) {
			return default(global::haxe.lang.Null<double>);
		}

		/// <summary>
		/// Returns the first sorted, filtered table whose minimumBuyIn equals minBuyIn exactly. If
		/// several match, the one with the highest maximumBuyIn wins. Returns null if nothing
		/// matches.
		/// </summary>
		public virtual global::lorvinor.data.dto.LobbyTableDTO getTableForJoinByMinBuyIn(double minBuyIn, global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter) {
			global::Array<object> tables = this.getUnlockedTables(rooms, filter);
			int _g = 0;
			while (_g < tables.length) {
				global::lorvinor.data.dto.LobbyTableDTO table = ((global::lorvinor.data.dto.LobbyTableDTO) (tables[_g]) );
				_g = (_g + 1);
				if ((table.minimumBuyIn == minBuyIn)) {
					return table;
				}
				
			}
			
			return null;
		}

		/// <summary>
		/// Delegates to the WithBalance variant with the current real balance, so it may return a
		/// table the player cannot afford.
		/// </summary>
		public virtual global::lorvinor.data.dto.LobbyTableDTO getHighestAffordableTable(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter) {
			return this.getHighestAffordableTableWithBalance(rooms, this._balance.get_realBalance(), filter);
		}

		/// <summary>
		/// Rejects the unaffordable fallback. Example: with a real balance of 10 and a single table
		/// whose minimumBuyIn is 20, the inner call returns that table, but this method returns
		/// null.
		/// </summary>
		public virtual global::lorvinor.data.dto.LobbyTableDTO getHighestAffordableTableWithoutPurchase(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter) {
			global::lorvinor.data.dto.LobbyTableDTO bestTable = this.getHighestAffordableTable(rooms, filter);
			if (((bestTable == null) || ((this._balance.get_realBalance() < bestTable.minimumBuyIn)))) {
				return null;
			}
			
			return bestTable;
		}

		/// <summary>
		/// Returns the first table, from highest maximumBuyIn down, whose minimumBuyIn is at most
		/// balance. Example: tables (max, min) of (1000, 500), (200, 100) and (50, 20) with balance
		/// 150 return (200, 100). With balance 10 the loop finds nothing and falls back.
		/// </summary>
		public virtual global::lorvinor.data.dto.LobbyTableDTO getHighestAffordableTableWithBalance(global::Array<object> rooms, double balance, global::lorvinor.lobby.TableSelectionFilter filter) {
			global::Array<object> tables = this.getUnlockedTables(rooms, filter);
			int _g = 0;
			while (_g < tables.length) {
				global::lorvinor.data.dto.LobbyTableDTO table = ((global::lorvinor.data.dto.LobbyTableDTO) (tables[_g]) );
				_g = (_g + 1);
				if ((balance >= table.minimumBuyIn)) {
					return table;
				}
				
			}
			
			// The fallback is the last entry, which has the lowest maximumBuyIn after sorting;
			// only an empty list gives null.
			if ((tables.length > 0)) {
				return ((global::lorvinor.data.dto.LobbyTableDTO) (tables[((int) ((tables.length - 1)) )]) );
			}
			
			return null;
		}

		/// <summary>
		/// Works on a new array, so the order of rooms and their table arrays is untouched. A
		/// locked room hides all of its tables, even unlocked ones. Otherwise a table is dropped
		/// only when its own isLocked is true.
		/// </summary>
		public virtual global::Array<object> getUnlockedTables(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter) {
			global::Array<object> tables = new global::Array<object>();
			int _g = 0;
			while (_g < rooms.length) {
				global::lorvinor.data.dto.LobbyRoomDTO room = ((global::lorvinor.data.dto.LobbyRoomDTO) (rooms[_g]) );
				_g = (_g + 1);
				if ((room.isLocked != true)) {
					int _g1 = 0;
					global::Array<object> tables1 = room.tables;
					while (_g1 < tables1.length) {
						global::lorvinor.data.dto.LobbyTableDTO table = ((global::lorvinor.data.dto.LobbyTableDTO) (tables1[_g1]) );
						_g1 = (_g1 + 1);
						if ((table.isLocked != true)) {
							tables.push(table);
						}
						
					}
					
				}
				
			}
			
			global::Array<object> this1 = tables;
			// The comparator is created on first use and kept in a static field for later calls.
			global::lorvinor.lobby.BaseTableSelectionStrategy_getUnlockedTables_67__Fun x = global::lorvinor.lobby.BaseTableSelectionStrategy_getUnlockedTables_67__Fun.__hx_current;
			if ((x == null)) {
				x = new global::lorvinor.lobby.BaseTableSelectionStrategy_getUnlockedTables_67__Fun();
				global::lorvinor.lobby.BaseTableSelectionStrategy_getUnlockedTables_67__Fun.__hx_current = x;
			}
			
			// Sorts in place, highest maximumBuyIn first; the first-match loops in the callers
			// rely on this order.
			this1.sort(x);
			// Case 1 keeps only the tables whose gameMode equals the string in params[0], with
			// "ph" used when that string is null; filter keeps the sorted order. Every other case
			// leaves the list as it is.
			switch (filter.index) {
				case 1:
				{
					object tmp = global::haxe.lang.Runtime.toString(filter.@params[0]);
					string @params = ((string) (((((string) (tmp) ) == null) ? "ph" : ((string) (tmp) ))) );
					tables = tables.filter(new global::lorvinor.lobby.BaseTableSelectionStrategy_getUnlockedTables_74__Fun(((string) (@params) )));
					break;
				}

				default:
				{
					break;
				}
			}
			
			return tables;
		}

		/// <summary>
		/// Does nothing in this class; it is virtual, so a subclass can record the id.
		/// </summary>
		public virtual void saveLastPlayedTable(double tableId) {
		}

		/// <summary>
		/// Only _balance is settable by hash. The cast throws InvalidCastException when the value
		/// is not an IBalance.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1564866205:
				{
					this._balance = ((global::britevex.shared.common.model.IBalance) (@value) );
					return @value;
				}

				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
			}
		}


		/// <summary>
		/// Method hashes return Closures bound to this instance; _balance is returned as stored.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 715954760:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "saveLastPlayedTable", 715954760)) );
				}

				case 159508574:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getUnlockedTables", 159508574)) );
				}

				case 556776048:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHighestAffordableTableWithBalance", 556776048)) );
				}

				case 574442979:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHighestAffordableTableWithoutPurchase", 574442979)) );
				}

				case 1754453734:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHighestAffordableTable", 1754453734)) );
				}

				case 830059915:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getTableForJoinByMinBuyIn", 830059915)) );
				}

				case 1989931458:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getTargetTableId", 1989931458)) );
				}

				case 1564866205:
				{
					return this._balance;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}


		/// <summary>
		/// Unpacks dynargs into typed arguments. getTargetTableId's Null&lt;double&gt; is boxed
		/// with toDynamic, and void saveLastPlayedTable reaches the final return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 715954760:
				{
					this.saveLastPlayedTable(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}

				case 159508574:
				{
					return this.getUnlockedTables(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::lorvinor.lobby.TableSelectionFilter) (dynargs[1]) ));
				}

				case 556776048:
				{
					return this.getHighestAffordableTableWithBalance(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), ((global::lorvinor.lobby.TableSelectionFilter) (dynargs[2]) ));
				}

				case 574442979:
				{
					return this.getHighestAffordableTableWithoutPurchase(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::lorvinor.lobby.TableSelectionFilter) (dynargs[1]) ));
				}

				case 1754453734:
				{
					return this.getHighestAffordableTable(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::lorvinor.lobby.TableSelectionFilter) (dynargs[1]) ));
				}

				case 830059915:
				{
					return this.getTableForJoinByMinBuyIn(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ), ((global::lorvinor.lobby.TableSelectionFilter) (dynargs[2]) ));
				}

				case 1989931458:
				{
					return this.getTargetTableId(global::haxe.lang.Runtime.toBool(dynargs[0]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) )).toDynamic();
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			
			return null;
		}


		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_balance");
			base.__hx_getFields(baseArr);
		}

	} // end BaseTableSelectionStrategy

	/// <summary>
	/// Comparator that returns b.maximumBuyIn minus a.maximumBuyIn, so the larger maximum sorts
	/// first: a=200 and b=1000 give 800. The difference is truncated to int, so 10.4 against 10.9
	/// gives 0 and the two compare as equal.
	/// </summary>
	public class BaseTableSelectionStrategy_getUnlockedTables_67__Fun : global::haxe.lang.Function {
		public static global::lorvinor.lobby.BaseTableSelectionStrategy_getUnlockedTables_67__Fun __hx_current;
		public BaseTableSelectionStrategy_getUnlockedTables_67__Fun() : base(2, 1) {
		}


		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			global::lorvinor.data.dto.LobbyTableDTO b = ((global::lorvinor.data.dto.LobbyTableDTO) ((((__fn_dyn2 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((object) (((global::lorvinor.data.dto.LobbyTableDTO) (((object) (__fn_float2) )) )) ) : ((object) (((global::lorvinor.data.dto.LobbyTableDTO) (__fn_dyn2) )) )))) );
			global::lorvinor.data.dto.LobbyTableDTO a1 = ((global::lorvinor.data.dto.LobbyTableDTO) ((((__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((object) (((global::lorvinor.data.dto.LobbyTableDTO) (((object) (__fn_float1) )) )) ) : ((object) (((global::lorvinor.data.dto.LobbyTableDTO) (__fn_dyn1) )) )))) );
			return ((double) (((int) ((b.maximumBuyIn - a1.maximumBuyIn)) )) );
		}

	} // end BaseTableSelectionStrategy_getUnlockedTables_67__Fun

	/// <summary>
	/// Filter predicate that keeps a table when Runtime.eq finds its gameMode equal to
	/// requiredGameMode.
	/// </summary>
	public class BaseTableSelectionStrategy_getUnlockedTables_74__Fun : global::haxe.lang.Function {
		public BaseTableSelectionStrategy_getUnlockedTables_74__Fun(string requiredGameMode) : base(1, 0) {
			this.requiredGameMode = requiredGameMode;
		}


		public string requiredGameMode;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::lorvinor.data.dto.LobbyTableDTO t = ((global::lorvinor.data.dto.LobbyTableDTO) ((((__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((object) (((global::lorvinor.data.dto.LobbyTableDTO) (((object) (__fn_float1) )) )) ) : ((object) (((global::lorvinor.data.dto.LobbyTableDTO) (__fn_dyn1) )) )))) );
			return global::haxe.lang.Runtime.eq(t.gameMode, this.requiredGameMode);
		}

	} // end BaseTableSelectionStrategy_getUnlockedTables_74__Fun
} // end namespace lorvinor.lobby
