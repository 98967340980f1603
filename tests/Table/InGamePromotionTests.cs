/*
 * Hands InGamePromotionFeatureModel promotions built from server popup messages, then compares
 * every signal it raises, in order. Promo writes the id, priority and reward into the popup's
 * message, with state 1 and a one-time flag. Badge subscribes to the model's four signals and
 * records each as a short string, with the reward amount for new promotions and updates.
 */
using Xunit;

namespace Tests.Table
{
    using InGamePromotionData = global::lorvinor.serverpopup.igpromo.data.InGamePromotionData;
    using InGamePromotionFeatureModel = global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel;

    /// <summary>
    /// The table's in-game promotion as the server popups hand it to the feature model: which
    /// promotion the badge gets, its updates and when they are handed on.
    /// </summary>
    public class InGamePromotionTests
    {
        private static InGamePromotionData Promo(string id, int priority, double reward)
        {
            var popup = new global::lorvinor.data.dto.ServerPopupDTO();
            popup.message = "<promo><id>" + id + "</id><priority>" + priority + "</priority><reward>" + reward + "</reward><state>1</state><oneTimePromo>true</oneTimePromo></promo>";
            return new InGamePromotionData(popup);
        }

        private sealed class Badge
        {
            public readonly System.Collections.Generic.List<string> Heard = new System.Collections.Generic.List<string>();

            public Badge(InGamePromotionFeatureModel model)
            {
                // Each Listen wraps a lambda over the signal's argument array. The first argument
                // is the promotion data, or the visibility flag.
                model.newPromoData.add(new Listen(a => Heard.Add("new " + ((InGamePromotionData)a[0]).rewardAmount)));
                model.activePromoUpdated.add(new Listen(a => Heard.Add("update " + ((InGamePromotionData)a[0]).rewardAmount)));
                model.visibilityChanged.add(new Listen(a => Heard.Add("visible " + a[0])));
                model.onPromoExpired.add(new Listen(a => Heard.Add("expired")));
            }
        }

        [Fact]
        public void A_promotion_goes_to_the_badge_and_its_updates_wait_while_the_table_animates()
        {
            var model = new InGamePromotionFeatureModel();
            var badge = new Badge(model);

            model.onPromotionReceived(Promo("p1", 1, 100));
            model.show();
            Assert.True(model.get_isActive());

            // A finished round turns updates off until the promotion shows again.
            model.updatesAllowed = false;
            model.onPromotionReceived(Promo("p1", 1, 150));
            model.onPromotionReceived(Promo("p1", 1, 200));
            model.hide();
            model.updatesAllowed = true;
            model.show();

            // Trace: 100 is new, show makes it visible, and hide makes it hidden. Once updates are
            // back on, show hands on only the latest held update, 200, before the visibility.
            Assert.Equal(new[] { "new 100", "visible True", "visible False", "update 200", "visible True" }, badge.Heard);
        }

        [Fact]
        public void Another_promotion_replaces_the_shown_one_unless_that_one_runs_with_a_higher_priority_and_an_ended_one_leaves()
        {
            var model = new InGamePromotionFeatureModel();
            var badge = new Badge(model);

            model.onPromotionReceived(Promo("p1", 5, 100));
            // p2's priority 1 is below the running p1's 5, so it is dropped. p3 has an equal 5, so
            // it replaces p1.
            model.onPromotionReceived(Promo("p2", 1, 10));
            model.onPromotionReceived(Promo("p3", 5, 30));
            model.onExpired();
            Assert.False(model.get_isActive());
            // Once p3 has expired, p2 is accepted as new. show is never called, so no visibility
            // events occur.
            model.onPromotionReceived(Promo("p2", 1, 10));

            Assert.Equal(new[] { "new 100", "new 30", "expired", "new 10" }, badge.Heard);
        }
    }
}
