// Stand-in for the scene files' timelines (the *.object files, which are not written): one list of
// the states (or timelines) that the game's code enters (or plays) and then waits on, each with the
// named cues that its timeline sends to the node's own event filters when it ends. Ids and cues are
// taken from the code: the call made before the wait and the listener that waits.
using System.Collections.Generic;

namespace Evtero.Scene.V3
{
    internal static class Timelines
    {
        /// <summary>A state's or timeline's id, and the cues its end sends, in order.</summary>
        private static readonly Dictionary<string, string[]> Cues = new Dictionary<string, string[]>
        {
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

        /// <summary>The cues the end of the state or timeline of that id sends, listed as `node id/state id` or by
        /// the state's id alone; none when it is not listed.</summary>
        internal static IEnumerable<string> CuesOf(string nodeId, string id)
        {
            string[] cues;
            return id != null && (Cues.TryGetValue(nodeId + "/" + id, out cues) || Cues.TryGetValue(id, out cues)) ? cues : new string[0];
        }
    }
}
