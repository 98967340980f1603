// Stand-in for the scene files' timelines (the *.object files, which are not written): one list of
// the states (or timelines) that the game's code enters (or plays) and then waits on, each with the
// named cues that its timeline sends to the node's own event filters when it ends ("child/cue": to
// the filters of the node of that id under it, which the timeline animates). Ids and cues are taken
// from the code: the call made before the wait and the listener that waits. A state whose timeline
// goes on to another state names that state in a second list.
using System.Collections.Generic;

namespace Evtero.Scene.V3
{
    internal static class Timelines
    {
        /// <summary>A state's or timeline's id, and the cues its end sends, in order.</summary>
        private static readonly Dictionary<string, string[]> Cues = new Dictionary<string, string[]>
        {
            // Popups' show and close, the table's win and badges, the lobby's promotion button.
            { "popup_show", new[] { "popupOpened", "popupShown" } }, // InviteFriendsPopupPresenter.cs:44, BaseSocialCenterTabPresenter.cs:140
            { "popup_hide", new[] { "popupClosed" } }, // InviteFriendsPopupPresenter.cs:45
            { "social_hide", new[] { "popupClosed" } }, // SocialCenterPopupPresenter.cs:88
            { "show_mission", new[] { "popupShown" } }, // BaseMissionPopupPresenter.cs:76
            { "show_purchase_popup", new[] { "purchaseSuccessfulShown" } }, // AddChipsPopupPresenter.cs:297
            { "hide_popup", new[] { "popupClosed" } }, // RingsPopupMoreInfoPresenter.cs:574
            { "win", new[] { "orbStart" } }, // GameTableUserViewController.cs:669-685, 728
            { "win_alone", new[] { "orbStart" } }, // GameTableUserViewController.cs:690-701
            { "you_indicator", new[] { "youIndicatorEnded" } }, // GameTableViewController.cs:548-551 (first session)
            { "your_cards_indicator", new[] { "yourCardsIndicatorEnded" } }, // GameTableUserViewController.cs:961-962
            { "megabonus_hide", new[] { "megabonus_hidden" } }, // MegabonusTableIndicatorPresenter.cs:1454, entered at :555
            { "megabonus_ready_hide", new[] { "megabonus_hidden" } }, // the same, :560
            { "megabonus_streak_hide_short", new[] { "megabonus_hidden" } }, // the same, :1255
            { "megabonus_streak_hide_full", new[] { "megabonus_hidden" } }, // the same, :1250
            { "megabonus_streak_ready_hide_short", new[] { "megabonus_hidden" } }, // the same, :959, 1269
            { "megabonus_streak_ready_hide_full", new[] { "megabonus_hidden" } }, // the same, :954, 1264
            { "promotion_show", new[] { "promotionOpened" } }, // InGamePromotionPresenter.cs:252
            { "promotion_hide", new[] { "promotionClosed" } }, // InGamePromotionPresenter.cs:253, entered at :1295
            { "promotion_hide_completed", new[] { "promotionClosed" } }, // the same, :1291
            { "promotion_mission_completed", new[] { "changeImage", "promotionOpened" } }, // InGamePromotionPresenter.cs:1804-1805
            { "promotion/show", new[] { "promotionBtn/shown" } }, // PromotionButtonPresenter.cs:191-198, 230
            { "promotion/cycle", new[] { "promotionBtn/hided" } }, // PromotionsPanelController.cs:83-90
            // Leagues and rings: the league end popup, the rings popup and its more-info screen, the table's ring mission.
            { "collect_prizes", new[] { "showTopPanel", "collectPrizesCompleted" } }, // LeagueEndBasePopupPresenter.cs:139-141, 339-340
            { "results/finish", new[] { "popupFinished" } }, // LeagueEndBasePopupPresenter.cs:140, 481-486
            { "finish_playoffs", new[] { "popupFinished" } }, // LeagueEndBasePopupPresenter.cs:140, 479-486
            { "finish_no_benefits", new[] { "popupFinished" } }, // LeagueEndBasePopupPresenter.cs:140, 484-486
            { "screenRing/intro", new[] { "RingShown" } }, // PopupRingPresenter.cs:193-197, 256
            { "show_to_left", new[] { "RingShown" } }, // PopupRingPresenter.cs:227-230, 256
            { "show_to_right", new[] { "RingShown" } }, // PopupRingPresenter.cs:237-240, 256
            { "hide_to_left", new[] { "RingHided" } }, // PopupRingPresenter.cs:207-210, 252
            { "hide_to_right", new[] { "RingHided" } }, // PopupRingPresenter.cs:217-220, 252
            { "popupInfoScreen/show_popup", new[] { "popupOpened" } }, // RingsPopupMoreInfoPresenter.cs:294-295, 588-590
            { "move_to_page1", new[] { "popupMoved" } }, // RingsPopupMoreInfoPresenter.cs:390-391, 581-583
            { "move_to_page2", new[] { "popupMoved" } }, // RingsPopupMoreInfoPresenter.cs:404-405, 581-583
            { "mission_progress_show", new[] { "panelOpened" } }, // GameTableRingsMissionPresenter.Closures.cs:1053; GameTableRingsMissionPresenter.cs:1000-1002
            { "mission_progress_tooltip_show", new[] { "missionProgressTooltipOpened" } }, // GameTableRingsMissionPresenter.Closures.cs:203, 240; GameTableRingsMissionPresenter.cs:986-988
            { "mission_progress_tooltip_hide", new[] { "missionProgressTooltipClosed" } }, // GameTableRingsMissionPresenter.Closures.cs:269, 309; GameTableRingsMissionPresenter.cs:979-981
            // the ring flown to the centre, at the table and after a gift's points: GameTableRingsMissionPresenter.cs:458-474, 1021-1051; RingsTooltipPresenter.cs:185, 471-500
            { "ring_collected_tooltip_show", new[] { "sndAnnouncer", "showRingUnlockedPopup", "ringAchievedTooltipClosed" } },
            // A gift's ring points: the bonus row's crowns, the rings tooltip shown, the crowns flown into it, the tooltip hidden.
            { "string_collect_crowns", new[] { "crownsReadyToCollect" } }, // SocialCenterBonusItemPresenter.cs:61, 170-174; CollectRingsPointsAnimation_showCollectAnimation_118__Fun.cs:18
            { "ringPopup/show_popup", new[] { "ringPopupOpened" } }, // SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun.cs:17; RingsTooltipPresenter.cs:262, 483-485
            { "crownRings/finished_crown", new[] { "crownsTransferCompleted" } }, // RingsTooltipPresenter.cs:207, 465-467
            { "ringPopup/hide_popup", new[] { "ringPopupClosed" } }, // RingsTooltipPresenter.cs:173, 272, 477-479
            // The megabonus wheel and the table's megabonus indicator
            // The wheel's intro (BaseMegaBonusPopupPresenter.cs:221): "sndGo" lets the plain wheel spin (:163, :81); a streak
            // wheel spins at its streak panel's end, "dayStreakEnded" (dailystreak/BaseMegaBonusWithDailyStreakPopupPresenter.cs:467,
            // :353), which the panel's day timeline (:494) sends up to the wheel's node, so it ends the intro here.
            { "megabonus/show", new[] { "sndGo", "dayStreakEnded" } },
            // The win's end (BaseMegaBonusPopupPresenter.cs:335) closes the wheel (:172).
            { "megabonus/finish", new[] { "popupClosed" } },
            // The table indicator's show (gameTable/MegabonusTableIndicatorPresenter.cs:1080, :1187, :1193) waits for it (:1053, :1430).
            { "megabonus_show", new[] { "megabonus_opened" } },
            { "megabonus_streak_show_full", new[] { "megabonus_opened" } },
            { "megabonus_streak_show_short", new[] { "megabonus_opened" } },
            // Its ready animation at the mission's last hand (:909, :920) sets the count's text (:802, :1446) and then shows the ready tooltip (:816, :1438).
            { "megabonus/megabonus_ready", new[] { "changeTxt", "ready_animation_finished" } },
            { "megabonus_streak_ready", new[] { "changeTxt", "ready_animation_finished" } },
        };

        /// <summary>The cues the end of the state or timeline of that id sends on that node (listed as node/state, or as the state alone); none when it is not listed.</summary>
        internal static IEnumerable<string> CuesOf(string nodeId, string id)
        {
            string[] cues;
            return id != null && (Cues.TryGetValue(nodeId + "/" + id, out cues) || Cues.TryGetValue(id, out cues)) ? cues : new string[0];
        }

        /// <summary>Nodes animated within the node a presenter listens on, whose cues pass that node's filters too.</summary>
        private static readonly HashSet<string> HeardAround = new HashSet<string>
        {
            "crownRings", // within the rings tooltip's ringPopup: RingsTooltipPresenter.cs:99, 207
        };

        /// <summary>The filters that hear the cues of that node's timelines: its own, then those of the node around it if it is listed.</summary>
        internal static List<Events.Filters.AbstractEventFilter> FiltersHearing(ContainerNode node)
        {
            var filters = new List<Events.Filters.AbstractEventFilter>(node.EventFilters);
            if (HeardAround.Contains(node.Id) && node.Parent is ContainerNode)
            {
                filters.AddRange(((ContainerNode)node.Parent).EventFilters);
            }
            return filters;
        }

        /// <summary>A state's id, and the state its timeline goes on to when it ends.</summary>
        private static readonly Dictionary<string, string> Next = new Dictionary<string, string>
        {
            // The seat's level label: GameTableUserViewController.onLevelAnimFinishedWithLevelUp sends to_up
            // and waits for both to_up and to_up_finish to be entered.
            ["to_up"] = "to_up_finish",
        };

        /// <summary>The state the timeline of the state of that id goes on to; null when it is not listed.</summary>
        internal static string NextOf(string id)
        {
            string next;
            return id != null && Next.TryGetValue(id, out next) ? next : null;
        }
    }
}
