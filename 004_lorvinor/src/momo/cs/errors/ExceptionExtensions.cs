using System;

namespace momo.cs.errors
{
    public class ExceptionExtensions
    {
        /// <summary>
        /// The exception's type and message, with its inner exceptions' after it, on one line; a
        /// null exception gives "null".
        /// </summary>
        public static string toStringNoStackTrace(global::momo.cs.errors.CsException e)
        {
            if (( e == null ))
            {
                return "null";
            }

            string text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(e.GetType().Name, ": "), e.@message);
            if (( e.innerException != null ))
            {
                text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(text, " ---> "), global::momo.cs.errors.ExceptionExtensions.toStringNoStackTrace(e.innerException));
            }

            return text;
        }

    }
}
