/*
 * Reports the current game screen aspect ratio as an int type code.
 */
namespace sydenor.common.screen
{
    public interface IGetCurrentAspectRatio {
        int getCurrentGameScreenAspectRatioType();
    }
}
