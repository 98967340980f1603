/*
 * Checks how HeatTableSelectionStrategy picks the table to offer first and the table to join. It
 * works from GetLobby rooms mapped from JSON and a wallet with a given balance. Each strategy gets
 * its own empty in-memory storage, so no test leaves state behind for another. A table counts only
 * when neither it nor its room is locked, and its minimum buy-in decides whether the balance
 * covers it.
 */
using coma.mapper;
using haxe.format;
using heat.lobby;
using lorvinor.data.dto;
using lorvinor.lobby;
using Xunit;

namespace Tests.Lobby
{
    using System.Collections.Generic;

    /// <summary>
    /// How the lobby picks the table it offers first and the one "play now" joins, from the rooms of
    /// a GetLobby reply and the player's balance.
    /// </summary>
    public class TableSelectionTests
    {
        /// <summary>
        /// An IStorage that keeps every value in one dictionary and ignores the storage mode.
        /// </summary>
        private sealed class MemoryStorage : lorvinor.storage.IStorage
        {
            private readonly Dictionary<string, object> values = new Dictionary<string, object>();

            public object get(string key, lorvinor.storage.StorageMode mode) { object v; return values.TryGetValue(key, out v) ? v : null; }
            public void save(string key, object value, lorvinor.storage.StorageMode mode) { values[key] = value; }
            public void remove(string key, lorvinor.storage.StorageMode mode) { values.Remove(key); }
            public bool has(string key, lorvinor.storage.StorageMode mode) { return values.ContainsKey(key); }
            public void setFlag(string flagName) { values[flagName] = true; }
            /// <summary>
            /// A missing value counts as 0 before the amount is added.
            /// </summary>
            public void accumulateFloat(string valueName, double value) { values[valueName] = getFloat(valueName, default(haxe.lang.Null<double>)) + value; }
            /// <summary>
            /// When the value is missing, the default is returned if given, and 0 otherwise.
            /// </summary>
            public double getFloat(string valueName, haxe.lang.Null<double> defaultValue) { object v; return values.TryGetValue(valueName, out v) ? (double) v : (defaultValue.hasValue ? defaultValue.value : 0); }
            public void setFloat(string valueName, double value) { values[valueName] = value; }
            public void setDate(string valueName, global::Date value) { values[valueName] = value; }
            public global::Date getDate(string valueName, global::Date defaultValue) { object v; return values.TryGetValue(valueName, out v) ? (global::Date) v : defaultValue; }
            public void setInt(string valueName, int value) { values[valueName] = value; }
            /// <summary>
            /// Returns the stored int, or the default when given, or 0.
            /// </summary>
            public int getInt(string valueName, haxe.lang.Null<int> defaultValue) { object v; return values.TryGetValue(valueName, out v) ? (int) v : (defaultValue.hasValue ? defaultValue.value : 0); }
            public void setString(string valueName, string value) { values[valueName] = value; }
            public string getString(string valueName) { object v; return values.TryGetValue(valueName, out v) ? (string) v : null; }
        }

        private static Array<object> Rooms(string json)
        {
            return new DataMapper(new haxe.lang.Null<bool>(true, true)).createArray<object>(new JsonParser(json).parseRec(), typeof(LobbyRoomDTO));
        }

        private static HeatTableSelectionStrategy Strategy(double balance)
        {
            var wallet = new britevex.shared.common.model.Balance();
            wallet.setRealBalance(balance);
            return new HeatTableSelectionStrategy(wallet, new MemoryStorage(), new lorvinor.data.providers.ABTestProvider());
        }

        /// <summary>
        /// Pits has tables at 50 and 200 and a locked 250 table. Grounds has a 1000 table. Royal is
        /// locked as a whole.
        /// </summary>
        private const string ThreeRooms = "[" +
            "{\"Id\":1,\"Name\":\"Pits\",\"Tables\":[" +
            "  {\"Id\":11,\"GameMode\":\"ph\",\"MinimumBuyIn\":50,\"MaximumBuyIn\":500}," +
            "  {\"Id\":12,\"GameMode\":\"ph\",\"MinimumBuyIn\":200,\"MaximumBuyIn\":2000}," +
            "  {\"Id\":13,\"GameMode\":\"ph\",\"MinimumBuyIn\":250,\"MaximumBuyIn\":2500,\"IsLocked\":true}]}," +
            "{\"Id\":2,\"Name\":\"Grounds\",\"Tables\":[" +
            "  {\"Id\":21,\"GameMode\":\"ph\",\"MinimumBuyIn\":1000,\"MaximumBuyIn\":10000}]}," +
            "{\"Id\":3,\"Name\":\"Royal\",\"IsLocked\":true,\"Tables\":[" +
            "  {\"Id\":31,\"GameMode\":\"ph\",\"MinimumBuyIn\":100,\"MaximumBuyIn\":90000}]}]";

        [Fact]
        public void The_lobby_offers_the_richest_open_table_the_balance_covers()
        {
            Array<object> rooms = Rooms(ThreeRooms);

            // 300 chips cover the 200 table; the 250 table and the locked room do not count.
            Assert.Equal(12, Strategy(300).getTargetTableId(false, rooms).value);
            // 5,000 covers the 1,000 table in Grounds; the locked Royal room is not considered.
            Assert.Equal(21, Strategy(5000).getTargetTableId(false, rooms).value);

            // Play now at a table of a given buy-in finds it among the open ones only.
            Assert.Equal(11, Strategy(300).getTableForJoinByMinBuyIn(50, rooms, TableSelectionFilter.All).id);
            // Only the locked Royal table has a 100 minimum, so nothing is found.
            Assert.Null(Strategy(300).getTableForJoinByMinBuyIn(100, rooms, TableSelectionFilter.All));
        }

        [Fact]
        public void With_too_few_chips_the_cheapest_table_is_offered_but_not_joined_without_a_purchase()
        {
            Array<object> rooms = Rooms(ThreeRooms);
            HeatTableSelectionStrategy strategy = Strategy(10);

            // Ten chips cover no table, so the cheapest open table, 11 at 50, is offered.
            Assert.Equal(11, strategy.getTargetTableId(false, rooms).value);
            // Without a purchase no ph table is affordable at 10 chips.
            Assert.Null(strategy.getHighestAffordableTableWithoutPurchase(rooms, TableSelectionFilter.ByTableGameMode("ph")));
        }

        [Fact]
        public void An_open_special_mode_table_is_offered_before_any_other()
        {
            Array<object> rooms = Rooms("[{\"Id\":1,\"Tables\":[" +
                "{\"Id\":11,\"GameMode\":\"ph\",\"MinimumBuyIn\":50,\"MaximumBuyIn\":500}," +
                "{\"Id\":14,\"GameMode\":\"phTurbo\",\"MinimumBuyIn\":5000,\"MaximumBuyIn\":50000}," +
                "{\"Id\":15,\"GameMode\":\"phRoyal\",\"MinimumBuyIn\":5000,\"MaximumBuyIn\":50000,\"IsLocked\":true}]}]");

            // With true, the open phTurbo table 14 is offered even though 300 chips do not cover
            // its 5,000 minimum. The locked phRoyal table 15 is skipped.
            Assert.Equal(14, Strategy(300).getTargetTableId(true, rooms).value);
        }
    }
}
