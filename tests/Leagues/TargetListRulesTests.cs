using Xunit;

namespace Tests.Leagues
{
    using LeagueHelper = global::lorvinor.logic.LeagueHelper;
    using CompetitorModel = global::lorvinor.models.CompetitorModel;
    using LeagueCompetitorDto = global::lorvinor.leagueservice.data.league.LeagueCompetitorDto;

    /// <summary>
    /// The rules the table's target list rests on: which rows stand around the player, the rows a
    /// climb passes (the places between taken from the score table, a stand-in for a place it does
    /// not know) and the messages a better place or zone brings.
    /// </summary>
    public class TargetListRulesTests
    {
        private static LeagueCompetitorDto Dto(int position, string zone, double points)
        {
            var dto = new LeagueCompetitorDto();
            dto.userId = "u-" + position;
            dto.name = "P" + position;
            dto.position = position;
            dto.inSubdivisionStatus = zone;
            dto.winningPoints = points;
            return dto;
        }

        private static global::Array<object> Table(params int[] positions)
        {
            var table = new global::Array<object>();
            foreach (int p in positions)
            {
                table.push(Dto(p, p <= 3 ? "PROMOTION_ZONE" : "SAFE_ZONE", 2000 - p * 100));
            }
            return table;
        }

        private static CompetitorModel Row(int position, string zone, double points, bool isYou = false) =>
            new CompetitorModel("P" + position, "u-" + position, position, zone, points, "", new global::haxe.lang.Null<bool>(isYou, true));

        private static string Places(global::Array<object> rows)
        {
            var places = new System.Collections.Generic.List<string>();
            for (int i = 0; i < rows.length; i++)
            {
                var row = (CompetitorModel)rows[i];
                places.Add(row == null ? "-" : row.position + (row.isYou ? "*" : "") + (row.userId == "" ? "?" : ""));
            }
            return string.Join(",", places);
        }

        [Fact]
        public void The_rows_are_the_player_with_one_above_and_one_below_the_last_three_at_the_bottom_and_none_when_he_is_missing()
        {
            var table = Table(1, 2, 3, 4, 5, 6);

            Assert.Equal("2,3*,4", Places(LeagueHelper.getTargetCompetitors(table, "u-3")));
            Assert.Equal("4,5,6*", Places(LeagueHelper.getTargetCompetitors(table, "u-6")));
            Assert.Equal("1*,2,3", Places(LeagueHelper.getTargetCompetitors(table, "u-1")));
            Assert.Equal(0, LeagueHelper.getTargetCompetitors(table, "u-9").length);
        }

        [Fact]
        public void A_climb_passes_every_place_between_with_a_stand_in_for_a_place_the_table_lacks()
        {
            var oldRows = new global::Array<object>(new object[] { Row(9, "SAFE_ZONE", 1100), Row(10, "SAFE_ZONE", 1000, true), Row(11, "SAFE_ZONE", 900) });
            var newRows = new global::Array<object>(new object[] { Row(5, "PROMOTION_ZONE", 1600), Row(6, "SAFE_ZONE", 1500, true), Row(7, "SAFE_ZONE", 1400) });
            var table = Table(5, 6, 7, 9, 10, 11);

            var rows = LeagueHelper.mergeTargetListSnapshots(oldRows, newRows, table);

            Assert.Equal("5,6*,7,8?,9,10", Places(rows));
            // The stand-in's points lie between its neighbours': one place above the old first row,
            // by the points a place was worth over the gap, rounded to hundreds.
            Assert.Equal(1200.0, ((CompetitorModel)rows[3]).winningPoints);
            // The row passed keeps its player but takes the place and zone below it.
            Assert.Equal(("P9", 10), (((CompetitorModel)rows[5]).name, ((CompetitorModel)rows[5]).position));
        }

        [Fact]
        public void More_points_in_a_better_zone_are_announced_after_the_points_and_a_top_place_wins_over_the_zone()
        {
            var win = LeagueHelper.getProgressMessages(Row(5, "PROMOTION_ZONE", 1500, true), Row(5, "SAFE_ZONE", 1200, true));
            var top = LeagueHelper.getProgressMessages(Row(2, "PROMOTION_ZONE", 1900, true), Row(5, "SAFE_ZONE", 1200, true));
            var worse = LeagueHelper.getProgressMessages(Row(8, "RELEGATION_ZONE", 900, true), Row(5, "SAFE_ZONE", 1200, true));

            Assert.Equal((2, typeof(global::lorvinor.models.LeagueProgressMessageWinDataModel), typeof(global::lorvinor.models.LeagueProgressMessageZoneDataModel)), (win.length, win[0].GetType(), win[1].GetType()));
            Assert.Equal((2, typeof(global::lorvinor.models.LeagueProgressMessageOvertakeDataModel), typeof(global::lorvinor.models.LeagueProgressMessageTopPositionDataModel)), (top.length, top[0].GetType(), top[1].GetType()));
            Assert.Equal((1, typeof(global::lorvinor.models.LeagueProgressMessagePassedDataModel)), (worse.length, worse[0].GetType()));
        }
    }
}
