/*
 * Represents a directory that can report whether it exists, create itself, and reach child
 * directories and files by name.
 */
namespace Poker.Mobile.Infra.Storage
{
    public interface IDirectory
    {
        string Path { get; }

        bool Exists { get; }

        void Create();

        IDirectory Subdirectory(string name);

        IFile File(string name);

        IFile[] GetFiles(string pattern);

        IDirectory[] GetDirectories(string pattern);
    }
}
