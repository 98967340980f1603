// Stand-in for the scene files' timelines (the *.object files, which are not written): one list of
// the states (or timelines) that the game's code enters (or plays) and then waits on, each with the
// named cues that its timeline sends to the node's own event filters when it ends ("child/cue": to
// the filters of the node of that id under it, which the timeline animates). Ids and cues are taken
// from the code: the call made before the wait and the listener that waits.
using System.Collections.Generic;

namespace Evtero.Scene.V3
{
    internal static class Timelines
    {
        /// <summary>A state's or timeline's id, and the cues its end sends, in order.</summary>
        private static readonly Dictionary<string, string[]> Cues = new Dictionary<string, string[]>
        {
            // Popups' show and close, the table's win and badges, the lobby's promotion button (issue 38).
            { "popup_show", new[] { "popupOpened", "popupShown" } }, // InviteFriendsPopupPresenter.cs:44, BaseSocialCenterTabPresenter.cs:140
            { "popup_hide", new[] { "popupClosed" } }, // InviteFriendsPopupPresenter.cs:45
            { "social_hide", new[] { "popupClosed" } }, // SocialCenterPopupPresenter.cs:88
            { "show_mission", new[] { "popupShown" } }, // BaseMissionPopupPresenter.cs:76
            { "show_purchase_popup", new[] { "purchaseSuccessfulShown" } }, // AddChipsPopupPresenter.cs:297
            { "hide_popup", new[] { "popupClosed" } }, // RingsPopupMoreInfoPresenter.cs:574
            { "win", new[] { "orbStart" } }, // GameTableUserViewController.cs:669-685, 728
            { "win_alone", new[] { "orbStart" } }, // GameTableUserViewController.cs:690-701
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
        };

        /// <summary>
        /// The cues the end of the state or timeline of that id sends in the node of that id (a key
        /// "node/state"), else in any node; none when it is not listed.
        /// </summary>
        internal static IEnumerable<string> CuesOf(string nodeId, string id)
        {
            string[] cues;
            return Cues.TryGetValue(nodeId + "/" + id, out cues) || (id != null && Cues.TryGetValue(id, out cues)) ? cues : new string[0];
        }
    }
}
