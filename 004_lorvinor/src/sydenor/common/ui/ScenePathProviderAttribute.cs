/*
 * Maps a tag object to a scene path string.
 */
namespace sydenor.common.ui
{
    public interface ScenePathProviderAttribute
    {
        string getPath(object tag);
    }
}
