/*
 * Takes initial and spun reels, win tapes and mapped win indexes, and returns the next icon for a
 * reel and an enumeration index.
 */
namespace reelsengine
{
    public interface IIconEnumerator : haxe.lang.IHxObject
    {
        void setInitialReels(Array<object> initialReels);
        void setSpinedReels(Array<object> spinedReels);
        int getNext(int reelIndex, uint entityEnumerationIndex);
        void setWinTapes(int reel, object tapes);
        void setMappedWinIndex(int reel, int line, uint enumerationId);
    }
}
