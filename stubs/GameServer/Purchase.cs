// Stand-in for the purchase servers: the payment service (getPaymentPage.do with the chips
// packages, createTransaction.do opening a transaction for a package of the page,
// updateTransaction.do and getTransactionStatus.do), the game server's GetStore and VerifyPurchase,
// and its check of a rewarded video (IsIronSourceEventValid). No payment can be verified here: a
// transaction's receipt always fails validation, VerifyPurchase is always refused and a video
// event is never valid, so no chips are ever granted for a purchase or a video.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Purchase
    {
        private static readonly (double cost, double chips)[] Packages = { (1.99, 20000), (4.99, 60000), (9.99, 150000), (19.99, 350000), (49.99, 1000000) };
        private const int PageId = 1;

        public static void Register(GameServer server)
        {
            State state = server.State;
            Func<int, string, JsonNode> refusal = (code, message) => new JsonObject { ["resultCode"] = code };
            server.Route("payment", "page/getPaymentPage.do", call => state.ForSession(call, player => Result(new JsonObject
            {
                ["paymentPageHash"] = "page-" + PageId + "-" + call.Get("paymentPageType"), ["userTier"] = 0,
                ["paymentPage"] = new JsonObject
                {
                    ["pageId"] = PageId,
                    ["options"] = JsonArrays.Array(Packages.Select((p, i) => (JsonNode)new JsonObject
                    {
                        ["optionId"] = i + 1, ["currencyId"] = 1, ["cost"] = p.cost, ["mobileProductName"] = "chips_" + p.chips, ["defaultOption"] = i == 2, ["pageAttributeId"] = "",
                        ["bundle"] = new JsonObject
                        {
                            ["bundleId"] = "bundle-" + (i + 1),
                            ["bundleItems"] = JsonArrays.Items(new JsonObject { ["skuId"] = 0, ["quantity"] = p.chips, ["quantityWithoutDiscount"] = p.chips, ["discountPercentage"] = 0 }),
                        },
                    })),
                    ["paymentAdditionalData"] = new JsonObject { ["leagueMultiplier"] = 1 },
                    ["localizedImagesUrls"] = new JsonObject { ["assetId"] = 0 },
                },
            }), refusal));
            server.Route("payment", "transaction/createTransaction.do", call => state.ForSession(call, player =>
            {
                int option = (int)call.Number("paymentOptionId");
                if (call.Number("paymentPageId") != PageId || option < 1 || option > Packages.Length)
                {
                    return null;
                }
                string ticket = "t-" + state.NextId();
                player.Claimed.Add("transaction:" + ticket + ":" + option);
                return Result(new JsonObject { ["transactionTicket"] = ticket, ["status"] = "OK" });
            }, refusal));
            server.Route("payment", "transaction/updateTransaction.do", call => state.ForSession(call, player => NotVerified(player, call), refusal));
            server.Route("payment", "transaction/getTransactionStatus.do", call => state.ForSession(call, player => NotVerified(player, call), refusal));

            server.Route("api", "GetStore", call => Lobby.ForPlayer(state, call, player => new JsonObject
            {
                ["Headers"] = new JsonArray(),
                ["Items"] = JsonArrays.Array(Packages.Select((p, i) => (JsonNode)new JsonObject
                {
                    ["ProductId"] = "chips_" + p.chips, ["Chips"] = p.chips, ["Price"] = p.cost, ["Description"] = p.chips + " chips", ["Group"] = 1, ["Image"] = "",
                    ["InfoPage"] = "", ["Owned"] = false, ["Promotion"] = 0, ["Size"] = i + 1, ["Ex"] = 0, ["Sr"] = 0, ["Ti"] = 0, ["Up"] = 0, ["Ut"] = 0,
                })),
                ["Configs"] = new JsonArray(), ["LeagueName"] = Leagues.LeagueName(player),
                ["Benefits"] = JsonArrays.Array(Leagues.Names.Select(name => (JsonNode)new JsonObject { ["LeagueName"] = name, ["Multiplier"] = 1 })),
            }));
            server.Route("api", "VerifyPurchase", call => Reply.Error(400, 20, "The purchase could not be verified"));
            server.Route("api", "IsIronSourceEventValid", call => Lobby.ForPlayer(state, call, player => new JsonObject
            {
                ["Amount"] = 0, ["ProcessedEvent"] = false, ["Cap"] = 5,
            }));
        }

        private static JsonObject Result(JsonNode result) => new JsonObject { ["resultCode"] = 0, ["result"] = result };

        /// <summary>A transaction of the player: its receipt fails validation; one he never opened is not found.</summary>
        private static JsonNode NotVerified(Player player, Call call)
        {
            string ticket = call.Get("transactionTicket");
            string opened = player.Claimed.FirstOrDefault(c => c.StartsWith("transaction:" + ticket + ":"));
            return Result(new JsonObject
            {
                ["status"] = opened == null ? "TRANSACTION_NOT_FOUND" : "RECEIPT_VALIDATION_FAILED",
                ["message"] = "The purchase could not be verified",
                ["transactionInfo"] = new JsonObject
                {
                    ["transactionTicket"] = ticket,
                    ["transactionDetails"] = new JsonObject { ["userId"] = player.TelraniaId, ["cost"] = opened == null ? 0 : Packages[int.Parse(opened.Substring(opened.LastIndexOf(':') + 1)) - 1].cost },
                },
            });
        }
    }
}
