/*
 * Reel layout configuration: line and reel counts, fps, offset, symbol and slot sizes, and start
 * and stop easing functions for each reel.
 */
using Evtero;

namespace reelsengine
{
	public interface IReelsConfig : haxe.lang.IHxObject
    {
        int get_lineCount();

        int get_reelCount();

        double get_fps();

        Vector2D get_offset();

        Vector2D get_symbolSize();

        Vector2D get_slotSize();

        haxe.lang.Function getStartEasing(int reelIndex);

        haxe.lang.Function getStopEasing(int reelIndex);
    }
}
