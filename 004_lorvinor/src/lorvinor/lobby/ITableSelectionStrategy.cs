/*
 * Chooses lobby tables from an untyped rooms Array: a target table id, a table by minimum buy-in,
 * the highest affordable table under different balance rules, and the unlocked tables; it also
 * saves the last played table.
 */
using System;
using global::haxe.lang;
namespace lorvinor.lobby{
	
	using LobbyTableDTO = global::lorvinor.data.dto.LobbyTableDTO;
	public interface ITableSelectionStrategy
	{
		    /// <summary>
		    /// Returns a Haxe Null&lt;double&gt;, so no id may come back.
		    /// </summary>
		    global::haxe.lang.Null<double> getTargetTableId(bool reloaded, global::Array<object> rooms);
		
		    LobbyTableDTO getTableForJoinByMinBuyIn(double minBuyIn, global::Array<object> rooms, lorvinor.lobby.TableSelectionFilter filter);
		
		    /// <summary>
		    /// Only this variant takes the balance explicitly.
		    /// </summary>
		    LobbyTableDTO getHighestAffordableTableWithBalance(global::Array<object> rooms, double balance, global::lorvinor.lobby.TableSelectionFilter filter);
		
		    LobbyTableDTO getHighestAffordableTable(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter);
		
		    LobbyTableDTO getHighestAffordableTableWithoutPurchase(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter);
		
		    global::Array<object> getUnlockedTables(global::Array<object> rooms, global::lorvinor.lobby.TableSelectionFilter filter);
		
		    void saveLastPlayedTable(double tableId);
	}
}
