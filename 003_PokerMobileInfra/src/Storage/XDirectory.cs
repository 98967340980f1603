/*
 * Wraps a DirectoryInfo behind IDirectory. Subdirectory and File only combine paths and build new
 * wrappers without touching the disk, while GetFiles and GetDirectories list the directory and
 * wrap each entry.
 */
using System.IO;
using System.Linq;

namespace Poker.Mobile.Infra.Storage
{
    public class XDirectory : IDirectory
    {
        private readonly DirectoryInfo _dirInfo;

        /// <summary>
        /// Used for entries returned by a listing, so the existing info object is reused.
        /// </summary>
        internal XDirectory(DirectoryInfo dirInfo)
        {
            _dirInfo = dirInfo;
        }

        public XDirectory(string path)
        {
            _dirInfo = new DirectoryInfo(path);
        }

        public string Path
        {
            get { return _dirInfo.FullName; }
        }

        public bool Exists
        {
            get { return _dirInfo.Exists; }
        }

        public void Create()
        {
            _dirInfo.Create();
        }

        public IDirectory Subdirectory(string path)
        {
            // Nothing is checked or created here; call Create on the result if the directory must
            // exist.
            return new XDirectory(System.IO.Path.Combine(Path, path));
        }

        public IFile File(string path)
        {
            return new XFile(System.IO.Path.Combine(Path, path));
        }

        public IFile[] GetFiles(string pattern)
        {
            return _dirInfo.GetFiles(pattern).Select<FileInfo, IFile>(fi => new XFile(fi)).ToArray();
        }

        public IDirectory[] GetDirectories(string pattern)
        {
            return _dirInfo.GetDirectories(pattern).Select<DirectoryInfo, IDirectory>(di => new XDirectory(di)).ToArray();
        }
    }
}
