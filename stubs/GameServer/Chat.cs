// Stand-in for the game server's table chat: GetChatTexts (the set phrases by screen and group:
// screen 1 the chat panel, screen 2 the panel after a move), SendChatMessage (a set phrase said at
// the table), AddMessage (a typed line) and GetChat (the game's lines since the version asked for).
// A player's last line also shows at his seat in the round (Ct). A stand-in opponent who wins a
// hand says thanks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Chat
    {
        public sealed class Line
        {
            public long PlayerId;
            public string Text;
            public double Time;
        }

        private static readonly Dictionary<int, string[]> Groups = new Dictionary<int, string[]>
        {
            [1] = new[] { "Hi all!", "Good luck!", "Welcome!" },
            [2] = new[] { "Nice hand!", "Thanks!", "Wow!" },
            [3] = new[] { "Good game!", "Unlucky...", "I'm all in!" },
        };

        private static readonly Dictionary<int, int[]> Screens = new Dictionary<int, int[]> { [1] = new[] { 1, 2, 3 }, [2] = new[] { 2, 3 } };

        public static IEnumerable<int> GroupIds => Groups.Keys;

        public static void Register(GameServer server)
        {
            State state = server.State;
            server.Route("api", "GetChatTexts", call => Reply.Json(JsonArrays.Array(Screens.Select(screen => (JsonNode)new JsonObject
            {
                ["ScreenId"] = screen.Key,
                ["Groups"] = JsonArrays.Array(screen.Value.Select(group => (JsonNode)new JsonObject
                {
                    ["id"] = group,
                    ["Texts"] = JsonArrays.Array(Groups[group].Select((text, i) => (JsonNode)new JsonObject { ["Key"] = TextId(group, i), ["Value"] = text })),
                })),
            }))));
            server.Route("api", "SendChatMessage", call => Say(state, call.Id("gameId"), call.Id("playerId"), TextOf((int)call.Number("chatTextId")), null));
            server.Route("api", "AddMessage", call => Say(state, call.Id("pokerGameId"), call.Id("userId"), call.Get("message"), new JsonObject { ["AddMessageResult"] = 0 }));
            server.Route("api", "GetChat", call => Read(state, call));
            state.HandEnded += Thank;
        }

        /// <summary>A stand-in opponent who won the hand thanks the table with a set phrase.</summary>
        private static void Thank(Game game, Hand hand)
        {
            foreach (HandPlayer winner in hand.Players.Where(p => p.Player.IsStandIn && p.Won > p.Total))
            {
                game.ChatLines.Add(new Line { PlayerId = winner.Player.Id, Text = Groups[2][1], Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
            }
        }

        private static int TextId(int group, int index) => group * 100 + index + 1;

        private static string TextOf(int textId) =>
            Groups.TryGetValue(textId / 100, out string[] texts) && textId % 100 >= 1 && textId % 100 <= texts.Length ? texts[textId % 100 - 1] : null;

        public static Line LastOf(Game game, Player player) =>
            game.ChatLines.LastOrDefault(l => l.PlayerId == player.Id);

        private static Reply Say(State state, long gameId, long playerId, string text, JsonObject answer)
        {
            lock (state.Lock)
            {
                Game game = state.Games.FirstOrDefault(g => g.Id == gameId);
                Player player = state.Find(playerId);
                if (game == null || player == null || game.SeatOf(player) < 0 || string.IsNullOrEmpty(text))
                {
                    return Reply.Error(400, 10, "Nothing to say at this table");
                }
                game.ChatLines.Add(new Line { PlayerId = player.Id, Text = text, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
                game.Changed();
                return Reply.Json(answer ?? new JsonObject());
            }
        }

        /// <summary>GetChat: the lines said since the version asked for (the time of the last line read; "0" for all).</summary>
        private static Reply Read(State state, Call call)
        {
            lock (state.Lock)
            {
                Game game = state.Games.FirstOrDefault(g => g.Id == call.Id("pokerGameId"));
                if (game == null)
                {
                    return Reply.Error(400, 5, "No such game");
                }
                double since = call.Number("version");
                List<Line> lines = game.ChatLines.Where(l => l.Time > since).ToList();
                return Reply.Json(new JsonObject
                {
                    ["StartMessage"] = 0, ["EndMessage"] = lines.Count, ["To"] = 10000, ["Pd"] = 3000,
                    ["V"] = (lines.Count == 0 ? since : lines.Max(l => l.Time)).ToString(),
                    ["Messages"] = JsonArrays.Array(lines.Select(l => (JsonNode)new JsonObject
                    {
                        ["TimeStamp"] = l.Time, ["PlayerId"] = l.PlayerId, ["Message"] = l.Text, ["IsSeparator"] = false, ["IsDate"] = false,
                    })),
                });
            }
        }
    }
}
