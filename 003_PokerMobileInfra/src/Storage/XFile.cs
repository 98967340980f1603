/*
 * Wraps a FileInfo behind IFile and adds stream opening by XFileMode, plus deletion that tolerates
 * a missing file or, in DeleteSafe, any failure.
 */
using System;
using System.IO;

namespace Poker.Mobile.Infra.Storage
{
    public class XFile : IFile
    {
        private readonly FileInfo _fileInfo;

        internal XFile(FileInfo fileInfo)
        {
            _fileInfo = fileInfo;
        }

        public XFile(string path)
        {
            _fileInfo = new FileInfo(path);
        }

        public bool Exists
        {
            get { return _fileInfo.Exists; }
        }

        public long Size
        {
            // FileInfo.Length throws FileNotFoundException when the file doesn't exist.
            get { return _fileInfo.Length; }
        }

        public string Path
        {
            get { return _fileInfo.FullName; }
        }

        public DateTime LastWriteTime => _fileInfo.LastWriteTime;
        public DateTime CreationTime => _fileInfo.CreationTime;

        public Stream Open(XFileMode mode)
        {
            switch (mode)
            {
                case XFileMode.Read:
                    return _fileInfo.OpenRead();
                case XFileMode.Write:
                    // OpenWrite creates the file if needed but keeps any existing content, so the
                    // length is cut to zero to start from empty.
                    var stream = _fileInfo.OpenWrite();
                    stream.SetLength(0L);
                    return stream;
                case XFileMode.ReadWrite:
                    // Opens an existing file or creates a new one, positioned at the end, with
                    // no sharing.
                    var appendStream = _fileInfo.Open(FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                    // The stream is positioned at the end so that writes append after the existing
                    // content.
                    appendStream.Seek(0L, SeekOrigin.End);
                    return appendStream;
                default:
                    throw new NotSupportedException();
            }
        }

        public void Delete()
        {
            // Missing files are skipped, so Delete doesn't throw for them.
            if (_fileInfo.Exists)
                _fileInfo.Delete();
        }

        public void DeleteSafe()
        {
            // Swallows every exception, including access errors, so callers get no sign that the
            // file may still exist.
            try
            {
                Delete();
            }
            // ReSharper disable EmptyGeneralCatchClause
            catch
            {
            }
            // ReSharper restore EmptyGeneralCatchClause
        }
    }
}
