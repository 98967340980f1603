// Stand-in for the scene files' timelines (the *.object files, which are not written): one list of
// the states (or timelines) that the game's code enters (or plays) and then waits on, each with the
// named cues that its timeline sends to the node's own event filters when it ends. Ids and cues are
// taken from the code: the call made before the wait and the listener that waits. A state whose
// timeline goes on to another state names that state in a second list.
using System.Collections.Generic;

namespace Evtero.Scene.V3
{
    internal static class Timelines
    {
        /// <summary>A state's or timeline's id, and the cues its end sends, in order.</summary>
        private static readonly Dictionary<string, string[]> Cues = new Dictionary<string, string[]>
        {
        };

        /// <summary>The cues the end of the state or timeline of that id sends; none when it is not listed.</summary>
        internal static IEnumerable<string> CuesOf(string id)
        {
            string[] cues;
            return id != null && Cues.TryGetValue(id, out cues) ? cues : new string[0];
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
