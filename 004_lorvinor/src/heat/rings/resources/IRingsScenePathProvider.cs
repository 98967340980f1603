/*
 * Gives the scene paths of a ring's video, its page and its sped-up video, each by ring id.
 */
using haxe.lang;

namespace heat.rings.resources
{
    public interface IRingsScenePathProvider : IHxObject
    {
        string getRingVideoScenePath(int ringId);

        string getRingPageScenePath(int ringId);

        string getSpeedUpRingVideoScenePath(int ringId);
    }
}
