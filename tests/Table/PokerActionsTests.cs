using coma.mapper;
using haxe.format;
using lorvinor.data.dto;
using lorvinor.logic;
using Xunit;

namespace Tests.Table
{
    /// <summary>
    /// The moves a player picks before their turn (check/fold, check, fold, call an amount), kept
    /// by PokerActionsHelper across the server's offers of moves, as the table feeds it the
    /// optional actions of each poker round.
    /// </summary>
    public class PokerActionsTests
    {
        // Moves offered on the player's turn.
        private const int Check = 1, Call = 2, Fold = 4;

        // Moves that can be picked in advance.
        private const int CheckOrFold = 1, CheckOnly = 2, FoldOnly = 3, CallAmount = 4;

        private static OptionalActionsDTO Offer(string json)
        {
            return new DataMapper(new haxe.lang.Null<bool>(true, true)).create<OptionalActionsDTO>(new JsonParser(json).parseRec(), typeof(OptionalActionsDTO));
        }

        private static OptionalActionsDTO WaitingOffer()
        {
            return Offer("{\"Actions\":[],\"DelayedActions\":[1,2,3,4],\"CurrentCallAmount\":20,\"MaximumRaise\":500}");
        }

        [Fact]
        public void Check_or_fold_picked_in_advance_checks_when_it_can_and_folds_when_it_cannot()
        {
            var helper = new PokerActionsHelper();
            helper.setAvailableUserActions(WaitingOffer(), false);
            helper.setPendingAction(CheckOrFold, 0);
            Assert.Equal(0, helper.autoActionId);

            helper.setAvailableUserActions(Offer("{\"Actions\":[1,3,4],\"CurrentCallAmount\":0,\"MaximumRaise\":500}"), false);
            Assert.Equal(Check, helper.autoActionId);

            helper.resetAutoAction();
            helper.setAvailableUserActions(WaitingOffer(), false);
            helper.setPendingAction(CheckOrFold, 0);
            helper.setAvailableUserActions(Offer("{\"Actions\":[2,3,4],\"CurrentCallAmount\":40,\"MaximumRaise\":500}"), false);
            Assert.Equal(Fold, helper.autoActionId);
        }

        [Fact]
        public void A_call_picked_in_advance_is_played_only_at_the_amount_it_was_picked_for()
        {
            var helper = new PokerActionsHelper();
            helper.setAvailableUserActions(WaitingOffer(), false);
            helper.setPendingAction(CallAmount, 20);
            helper.setAvailableUserActions(Offer("{\"Actions\":[2,3,4],\"CurrentCallAmount\":20,\"MaximumRaise\":500}"), false);
            Assert.Equal(Call, helper.autoActionId);
            Assert.Equal(20, helper.autoActionAmount);

            helper.setAvailableUserActions(WaitingOffer(), false);
            helper.setPendingAction(CallAmount, 20);
            // Someone raised before the player's turn: the call costs 40 now.
            helper.setAvailableUserActions(Offer("{\"Actions\":[2,3,4],\"CurrentCallAmount\":40,\"MaximumRaise\":500}"), false);
            Assert.Equal(0, helper.autoActionId);
        }

        [Fact]
        public void A_pick_carries_over_to_what_is_still_offered_and_a_new_street_drops_it()
        {
            var helper = new PokerActionsHelper();
            helper.setAvailableUserActions(WaitingOffer(), false);
            helper.setPendingAction(CheckOrFold, 0);
            // Check/fold is no longer offered in advance, fold alone is.
            helper.setAvailableUserActions(Offer("{\"Actions\":[],\"DelayedActions\":[3,4],\"CurrentCallAmount\":40,\"MaximumRaise\":500}"), false);
            Assert.Equal(FoldOnly, helper.pendingActionId);

            // A picked move that is not offered any more is dropped.
            helper.setPendingAction(CheckOnly, 0);
            helper.setAvailableUserActions(Offer("{\"Actions\":[],\"DelayedActions\":[3,4],\"CurrentCallAmount\":40,\"MaximumRaise\":500}"), false);
            Assert.Equal(0, helper.pendingActionId);

            // The next betting street clears the pick and plays nothing for it.
            helper.setPendingAction(FoldOnly, 0);
            helper.setAvailableUserActions(Offer("{\"Actions\":[2,3,4],\"DelayedActions\":[3,4],\"CurrentCallAmount\":40,\"MaximumRaise\":500}"), true);
            Assert.Equal(0, helper.pendingActionId);
            Assert.Equal(0, helper.autoActionId);
        }
    }
}
