using haxe.lang;

namespace momo.debug
{
    public interface ILogger : IHxObject
    {
        /// <summary>
        /// level is a momo.Level value; pos carries Haxe position info.
        /// </summary>
        void __log(string message, int level, object pos);
    }
}
