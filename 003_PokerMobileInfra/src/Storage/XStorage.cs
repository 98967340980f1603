/*
 * Entry points for storage: XStorage builds file and directory wrappers from paths and creates
 * directories when asked, while SpecialFolder names fixed folders under the user's documents
 * folder.
 */
using System;
using System.IO;

namespace Poker.Mobile.Infra.Storage
{
    public class XStorage : IStorage
    {
        public IDirectory CreateDirectory(string path)
        {
            // Creates every missing directory on the path and does nothing if it already exists,
            // then wraps the path.
            Directory.CreateDirectory(path);
            return OpenDirectory(path);
        }

        public IDirectory OpenDirectory(string path)
        {
            // No I/O happens here, and the directory doesn't need to exist.
            return new XDirectory(path);
        }

        public IFile OpenFile(string path)
        {
            return new XFile(path);
        }
    }

    public static class SpecialFolder
    {
        /// <summary>
        /// Each property recomputes the path on every access and returns only a wrapper; the folder
        /// isn't created.
        /// </summary>
        public static IDirectory Settings
        {
            get
            {
                var myDocs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                return new XDirectory(myDocs).Subdirectory("Settings");
            }
        }
        public static IDirectory AndroidSettings
        {
            get
            {
                var myDocs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                return new XDirectory(myDocs).Subdirectory("AndroidSettings");
            }
        }
        
        public static IDirectory Logs
        {
            get
            {
                var myDocs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                return new XDirectory(myDocs).Subdirectory("Logs");
            }
        }

        public static IDirectory Cache
        {
            get
            {
                var myDocs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                return new XDirectory(myDocs).Subdirectory("Cache");
            }
        }
    }
}
