// Stand-in for the game servers' storage: the state a run leaves (the players with their chips, the
// open games' seats and the league week's end) is kept in state.json in the data folder, written
// when a game changes and when the stand-in stops, and read when it starts, so the next run finds
// the same players and tables. A hand under way is not kept: a game found again deals a new one.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Stubs.Servers
{
    public sealed partial class State
    {
        private static readonly JsonSerializerOptions Fields = new JsonSerializerOptions { IncludeFields = true, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate };

        /// <summary>Writes the state to the data folder (none without one).</summary>
        public void Save()
        {
            if (_server.DataDirectory == null)
            {
                return;
            }
            lock (Lock)
            {
                var games = new JsonArray(Games.Select(g => (JsonNode)new JsonObject
                {
                    ["Id"] = g.Id, ["Stakes"] = g.Stakes.Id,
                    ["Seats"] = new JsonArray(g.Seats.Select(s => s == null ? null : (JsonNode)new JsonObject { ["Player"] = s.Player.Id, ["Stack"] = s.Stack + s.Rebuy }).ToArray()),
                }).ToArray());
                var saved = new JsonObject { ["NextId"] = _nextId, ["LeagueWeekEnd"] = LeagueWeekEnd, ["Players"] = JsonSerializer.SerializeToNode(Players, Fields), ["Games"] = games };
                File.WriteAllText(Path.Combine(_server.DataDirectory, "state.json"), saved.ToJsonString());
            }
        }

        /// <summary>Reads the state the last run left in the data folder, if any.</summary>
        public void Load()
        {
            if (_server.ReadDataFile("state.json") is not JsonObject saved)
            {
                return;
            }
            _nextId = (long)saved["NextId"];
            LeagueWeekEnd = (DateTime?)saved["LeagueWeekEnd"] ?? default;
            Players.AddRange(saved["Players"].Deserialize<Player[]>(Fields));
            foreach (JsonObject savedGame in saved["Games"].AsArray())
            {
                var game = new Game(this, (long)savedGame["Id"], AllStakes.First(s => s.Id == (long)savedGame["Stakes"]));
                JsonArray seats = savedGame["Seats"].AsArray();
                for (int i = 0; i < seats.Count; i++)
                {
                    game.Seats[i] = seats[i] == null ? null : new Seat { Player = Find((long)seats[i]["Player"]), Stack = (double)seats[i]["Stack"] };
                }
                Games.Add(game);
            }
        }
    }
}
