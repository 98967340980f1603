/*
 * Each _new call returns a new, empty Array<T> backed by its own zero-length T[].
 */
using System;

namespace momo._EmptyArray
{
	public sealed class ConstArray_Impl_
	{
		public static  global::Array<T> _new<T>()
		{
			return ((global::Array<T>) (new global::Array<T>(((T[]) (new T[]{})))) );
		}
		
		
		public ConstArray_Impl_()
		{
		}
		
		
	}
	
	
}
