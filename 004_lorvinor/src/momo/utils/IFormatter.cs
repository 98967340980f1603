/*
 * Tries to format an argument by a format string, passes the result out through a function, and
 * returns a bool.
 */
using haxe.lang;

namespace momo.utils
{
    public interface IFormatter : IHxObject
    {
        bool tryFormat(string format, object arg, Function outResult);
    }
}
