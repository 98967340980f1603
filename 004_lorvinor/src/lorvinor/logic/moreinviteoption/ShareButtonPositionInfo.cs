namespace lorvinor.logic.moreinviteoption
{
    /// <summary>
    /// Where the share button is on screen (a rectangle, or the middle of the screen), so the
    /// system share sheet can anchor to it.
    /// </summary>
    public class ShareButtonPositionInfo : haxe.lang.HxObject
    {
        public ShareButtonPositionInfo(haxe.lang.EmptyObject empty)
        {
        }

        public ShareButtonPositionInfo(int x, int y, int width, int height, bool inMiddle)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            this.inMiddle = inMiddle;
        }

        public int x;

        public int y;

        public int width;

        public int height;

        public bool inMiddle;
    }
}
