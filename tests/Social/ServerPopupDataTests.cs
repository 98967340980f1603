/*
 * Builds ServerPopupDTOs from message markup and reads them into MissionPopupDataModel and
 * PersonalOfferModel. The tests check the fields the tags fill and the defaults used when tags are
 * missing. Popup always uses Seq 7 and the current time, so a model's id and any timer's remaining
 * time derive from those. The last test walks a personal offer through its client states, in the
 * order the lobby and popup calls have to come.
 */
using Xunit;

namespace Tests.Social
{
    using ServerPopupDTO = global::lorvinor.data.dto.ServerPopupDTO;
    using MissionPopupDataModel = global::lorvinor.serverpopup.mission.data.MissionPopupDataModel;
    using PersonalOfferModel = global::heat.personalOffers.PersonalOfferModel;
    using PersonalOfferStateOnClient = global::heat.personalOffers.dto.PersonalOfferStateOnClient;

    /// <summary>
    /// Server popups as the lobby data brings them (markup in the message) read into the models
    /// the mission popups and the personal offer run on.
    /// </summary>
    public class ServerPopupDataTests
    {
        /// <summary>
        /// Current UTC time in seconds: get_timestamp is scaled by 0.001.
        /// </summary>
        private static double NowSeconds() => global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp() * 0.001;

        /// <summary>
        /// Seq 7 becomes the model's id. The timestamp is now, so a timeLeft counts down from the
        /// moment the popup is built.
        /// </summary>
        private static ServerPopupDTO Popup(string message) => new ServerPopupDTO { message = message, Seq = 7, timestamp = NowSeconds() };

        [Fact]
        public void A_mission_popup_reads_its_layout_texts_reward_queueing_and_timer()
        {
            var model = new MissionPopupDataModel(
                Popup("<t>24</t><layout>timer</layout><header><text>Play 10 hands</text></header><reward>5000</reward><appear>0</appear><timer><timeLeft>3600</timeLeft><position>2</position></timer>"),
                new global::heat.serverpopup.mission.formatter.HeatMissionPopupAmountFormatter());

            // The id is taken from the popup's Seq.
            Assert.Equal(7d, model.id);
            Assert.Equal("timer", model.layout);
            Assert.Equal("Play 10 hands", model.header);
            Assert.Equal(5000d, model.rewardAmount);
            Assert.Equal(0, model.appearingStrategy);
            Assert.Equal(2, model.timer.position);
            // A timeLeft of 3600 seconds reads as one hour.
            Assert.True(model.timer.get_isValid());
            // The pattern also accepts 00:59:5x because some seconds may pass between building the
            // popup and reading the string.
            Assert.Matches("^(00:59:5[0-9]|01:00:00)$", model.timer.get_timeLeftString());
        }

        [Fact]
        public void A_mission_popup_without_those_tags_is_a_simple_one_shown_at_once_without_timer()
        {
            var model = new MissionPopupDataModel(Popup("<t>24</t><body><text>Well done</text></body>"), new global::heat.serverpopup.mission.formatter.HeatMissionPopupAmountFormatter());

            // Without a layout tag the layout is simple. Without an appear tag the appearing
            // strategy is 1, not the 0 the first test set explicitly.
            Assert.Equal("simple", model.layout);
            Assert.Equal("Well done", model.body);
            Assert.Equal(1, model.appearingStrategy);
            // With no timer tag the timer is not valid and its position stays 0.
            Assert.False(model.timer.get_isValid());
            Assert.Equal(0, model.timer.position);
        }

        [Fact]
        public void A_popups_kind_is_read_from_its_t_tag_past_the_line_breaks_between_the_tags()
        {
            // The popup is built from raw JSON through DataMapper and JsonParser. type must come
            // out of the Msg markup as 24 even with a newline before <t> and another after </t>.
            var popup = new global::coma.mapper.DataMapper(new haxe.lang.Null<bool>(true, true)).create<ServerPopupDTO>(
                new global::haxe.format.JsonParser("{\"Seq\":3,\"Type\":0,\"Msg\":\"\\n<t>24</t>\\n<layout>simple</layout>\"}").parseRec(), typeof(ServerPopupDTO));

            Assert.Equal("24", popup.type);
        }

        [Fact]
        public void A_personal_offer_is_offered_in_its_popup_then_shown_in_the_lobby_until_bought()
        {
            // The offer carries only its popup. Its id tag becomes the in-app id, and its timeLeft
            // makes the offer limited by time.
            var offer = new global::lorvinor.data.dto.promotions.PersonalOfferPromotion
            {
                popup = Popup("<t>11</t><id>po1</id><timeLeft>600</timeLeft><action1 id=\"1\"/>"),
            };
            var model = new PersonalOfferModel(new global::heat.serverpopup.mission.formatter.HeatMissionPopupAmountFormatter(), new global::lorvinor.serverpopup.inapp.InAppActionExtractor(), Tests.Engine.Host.NewGame());

            model.onPersonalOfferTriggered(offer);
            Assert.Same(PersonalOfferStateOnClient.Triggered, model.stateOnClient);
            Assert.True(model.get_isLimitedByTime());
            Assert.True(model.get_isOfferActive());
            Assert.Equal("po1", model._newInAppData.inAppId);

            // The lobby does not take it over while its popup has not been seen.
            model.onStartDisplayingInLobby();
            Assert.Same(PersonalOfferStateOnClient.Triggered, model.stateOnClient);

            // The offer becomes WasOffered only after its popup has been both shown and closed.
            model.onStartDisplayingInPopup();
            model.onStopDisplayingInPopup();
            Assert.Same(PersonalOfferStateOnClient.WasOffered, model.stateOnClient);
            // Once the popup has been seen, the lobby does take the offer over.
            model.onStartDisplayingInLobby();
            Assert.Same(PersonalOfferStateOnClient.WasShownInLobby, model.stateOnClient);

            // Buying resets the state to Undefined and ends the offer.
            model.onPersonalOfferPurchased();
            Assert.Same(PersonalOfferStateOnClient.Undefined, model.stateOnClient);
            Assert.False(model.get_isOfferActive());
        }
    }
}
