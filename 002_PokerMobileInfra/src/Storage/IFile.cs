/*
 * Represents a file by path, with existence, size, timestamps, streams opened in an XFileMode, and
 * two deletion methods.
 */
using System;
using System.IO;

namespace Poker.Mobile.Infra.Storage
{
    public interface IFile
    {
        bool Exists { get; }

        long Size { get; }

        Stream Open(XFileMode mode);

        void Delete();

        string Path { get; }

        DateTime LastWriteTime { get; }

        DateTime CreationTime { get; }

        void DeleteSafe();
    }
}
