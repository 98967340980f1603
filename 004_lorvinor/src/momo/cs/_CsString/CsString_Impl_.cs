using System;

namespace momo.cs._CsString
{
    /// <summary>
    /// Static helpers of the CsString abstract over string.
    /// </summary>
    public sealed class CsString_Impl_
    {
        public static bool isNullOrEmpty(string this1)
        {
            return ( ( this1 == null ) || ( this1.Length == 0 ) );
        }


        /// <summary>
        /// Fills the "{index[:format]}" placeholders of the text from args, as FormatUtil.format.
        /// </summary>
        public static string formatWithArray(string this1, global::Array<object> args)
        {
            return global::momo.utils.FormatUtil.format(this1, args);
        }


        /// <summary>
        /// Ordinal comparison, below zero when strA sorts first; with index and length it compares
        /// that part of both strings.
        /// </summary>
        public static int compare(string strA, string strB, global::haxe.lang.Null<bool> ignoreCase, global::haxe.lang.Null<int> index, global::haxe.lang.Null<int> length)
        {
            global::System.StringComparison comparison = ( ignoreCase.hasValue && ignoreCase.value ) ? global::System.StringComparison.OrdinalIgnoreCase : global::System.StringComparison.Ordinal;
            if (index.hasValue)
            {
                return string.Compare(strA, index.value, strB, index.value, length.hasValue ? length.value : int.MaxValue, comparison);
            }

            return string.Compare(strA, strB, comparison);
        }

    }
}
