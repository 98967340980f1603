/*
 * Plain data passed to SendOther: a rectangle given by X, Y, Width and Height, plus an InMiddle
 * flag.
 */
namespace Poker.Mobile.Infra.TextCommunicator
{
    public class ShareButtonPosition
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public bool InMiddle;

        public ShareButtonPosition(int x, int y, int width, int height, bool inMiddle)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            InMiddle = inMiddle;
        }
    }
}
