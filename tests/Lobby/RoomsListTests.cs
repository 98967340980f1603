/*
 * Builds lobby room rows from GetLobby room JSON and checks their type, order, counts, badges and
 * lock state. The JSON is mapped to LobbyRoomDTO objects, and RoomsListItemsFactory then turns
 * them into rows. The factory is given a wallet balance, a target table id and optional unlock
 * info.
 */
using coma.mapper;
using haxe.format;
using lorvinor.data.dto;
using lorvinor.models;
using Xunit;

namespace Tests.Lobby
{
    using System.Linq;

    /// <summary>
    /// The rows of the lobby's rooms list as they are built from the rooms of a GetLobby reply.
    /// </summary>
    public class RoomsListTests
    {
        /// <summary>
        /// Parses the JSON and maps each element to a LobbyRoomDTO.
        /// </summary>
        private static Array<object> Rooms(string json)
        {
            return new DataMapper(new haxe.lang.Null<bool>(true, true)).createArray<object>(new JsonParser(json).parseRec(), typeof(LobbyRoomDTO));
        }

        /// <summary>
        /// The rows are built for a wallet holding the given balance. The fixture has two rooms:
        /// Pits, with tables 11 (ph), 12 (phTurbo) and 13 (omaha), and Grounds, locked until
        /// Silver.
        /// </summary>
        private static Array<object> Rows(double balance, haxe.lang.Null<double> targetTableId, lorvinor.serverpopup.RoomUnlockInfo unlocked)
        {
            var wallet = new britevex.shared.common.model.Balance();
            wallet.setRealBalance(balance);
            var factory = new heat.lobby.rooms.RoomsListItemsFactory(new lorvinor.lobby.BaseTableSelectionStrategy(wallet));
            return factory.createRoomsListItems(Rooms("[" +
                "{\"Id\":1,\"Name\":\"Pits\",\"Tables\":[" +
                "  {\"Id\":11,\"Name\":\"Rookie\",\"GameMode\":\"ph\",\"MinimumBuyIn\":50,\"MaximumBuyIn\":500,\"BigBlind\":2}," +
                "  {\"Id\":12,\"GameMode\":\"phTurbo\",\"MinimumBuyIn\":200,\"MaximumBuyIn\":2000}," +
                "  {\"Id\":13,\"GameMode\":\"omaha\",\"MinimumBuyIn\":300,\"MaximumBuyIn\":3000}]}," +
                "{\"Id\":2,\"Name\":\"Grounds\",\"IsLocked\":true,\"LeagueToUnlock\":\"Silver\",\"Tables\":[" +
                "  {\"Id\":21,\"GameMode\":\"ph\",\"MinimumBuyIn\":1000,\"MaximumBuyIn\":10000}]}]"), targetTableId, unlocked);
        }

        [Fact]
        public void Each_room_header_is_followed_by_its_tables_with_their_badges()
        {
            // Balance 300 and target table 12.
            Array<object> rows = Rows(300, new haxe.lang.Null<double>(12, true), null);

            // Table 13 (omaha) gets no row; phTurbo table 12 becomes a special row.
            Assert.Equal(new[] { "RoomHeaderModel", "RegularTableModel", "SpecialTableModel", "RoomHeaderModel", "RegularTableModel" },
                Enumerable.Range(0, rows.length).Select(i => rows[i].GetType().Name));
            var pits = (RoomHeaderModel)rows[0];
            Assert.Equal(0, pits.index);
            // Pits counts one regular and one special table.
            Assert.Equal(1, pits.get_tablesCount());
            Assert.Equal(1, pits.get_specialTablesCount());

            var rookie = (RoomTableModel)rows[1];
            Assert.Equal("Rookie", rookie.title);
            Assert.Equal(2, rookie.bigBlind);
            Assert.True(rookie.isBestForUser);
            Assert.False(rookie.isDefault);
            // The target table, 12, is marked as the default.
            Assert.True(((RoomTableModel)rows[2]).isDefault);

            var grounds = (RoomHeaderModel)rows[3];
            Assert.True(grounds.isLocked);
            Assert.True(((RoomTableModel)rows[4]).get_isLocked());
            // A table in a locked room is locked too and carries the room's league name.
            Assert.Equal("Silver", ((RoomTableModel)rows[4]).unlockLeagueName);
        }

        [Fact]
        public void A_room_the_lobby_unlocks_by_animation_is_listed_locked_until_then()
        {
            // Unlock info for room 1 with its last argument false keeps that room locked and shows
            // the league that unlocks it.
            var rows = Rows(300, default(haxe.lang.Null<double>), new lorvinor.serverpopup.RoomUnlockInfo(1, "Bronze", false));
            Assert.True(((RoomHeaderModel)rows[0]).isLocked);
            Assert.Equal("Bronze", ((RoomHeaderModel)rows[0]).leagueNameToUnlock);
            Assert.True(((RoomTableModel)rows[1]).get_isLocked());

            // With the last argument true, the room is listed unlocked.
            rows = Rows(300, default(haxe.lang.Null<double>), new lorvinor.serverpopup.RoomUnlockInfo(1, "Bronze", true));
            Assert.False(((RoomHeaderModel)rows[0]).isLocked);
        }
    }
}
