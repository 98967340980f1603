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
            global::lorvinor.logic.moreinviteoption.ShareButtonPositionInfo.__hx_ctor_lorvinor_logic_moreinviteoption_ShareButtonPositionInfo(this, x, y, width, height, inMiddle);
        }


        public static void __hx_ctor_lorvinor_logic_moreinviteoption_ShareButtonPositionInfo(global::lorvinor.logic.moreinviteoption.ShareButtonPositionInfo __hx_this, int x, int y, int width, int height, bool inMiddle)
        {
            __hx_this.x = x;
            __hx_this.y = y;
            __hx_this.width = width;
            __hx_this.height = height;
            __hx_this.inMiddle = inMiddle;
        }

        public int x;

        public int y;

        public int width;

        public int height;

        public bool inMiddle;
    }
}
