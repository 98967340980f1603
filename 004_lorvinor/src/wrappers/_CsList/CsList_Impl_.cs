/*
 * Copies a Haxe iterable into a new .NET List<T> by calling iterator, hasNext and next through
 * dynamic field calls, keeping the iteration order and casting each element to T.
 */
using System;
using global::System.Collections.Generic;
using global::System.Reflection;

namespace wrappers._CsList
{
	public sealed class CsList_Impl_
	{
		public static global::System.Collections.Generic.List<T> fromIterable<T> (object source)
		{
			global::System.Collections.Generic.List<T> list = new global::System.Collections.Generic.List<T>();
			// iterator is called once, and an empty source gives an empty list.
			object it = global::haxe.lang.Runtime.callField(source, "iterator", 328878574, default(global::Array));
			while (haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, default(global::Array)))) {
				T r = global::haxe.lang.Runtime.genericCast<T>(global::haxe.lang.Runtime.callField(it, "next", 1224901875, default(global::Array)));
				list.Add(global::haxe.lang.Runtime.genericCast<T>((object) r));
			}
			return list;
		}
	}
}
