/*
 * Resolves paths to directories, created or opened, and to files.
 */
namespace Poker.Mobile.Infra.Storage
{
    public interface IStorage
    {
        IDirectory CreateDirectory(string path);

        IDirectory OpenDirectory(string path);

        IFile OpenFile(string path);
    }
}
