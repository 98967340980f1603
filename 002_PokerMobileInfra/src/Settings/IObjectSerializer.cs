/*
 * Reads and writes typed objects from and to a stream.
 */
using System.IO;


namespace Poker.Mobile.Infra.Settings
{
    public interface IObjectSerializer
    {
        T Read<T>(Stream stream);
        void Write<T>(Stream stream, T value);
    }
}
