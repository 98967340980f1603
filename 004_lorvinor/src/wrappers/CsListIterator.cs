/*
 * Adapts a .NET enumerable to a Haxe iterator with hasNext and next. The end is decided by the
 * count given at construction rather than by the enumerator, and _current records how many
 * elements next has returned. The __hx_ overrides expose the fields and both methods to the Haxe
 * runtime by name hash, with separate paths for numeric values.
 */
using System;
using global::System.Collections.Generic;
using global::System.Reflection;

namespace wrappers
{
	public class CsListIterator<T> : haxe.lang.HxObject
	{
		/// <summary>
		/// Counts the elements returned so far; it starts at 0 and only next increases it.
		/// </summary>
		public int _current;
		/// <summary>
		/// Caller-supplied length; hasNext stops once _current reaches it, even if the enumerable
		/// holds more.
		/// </summary>
		public int _count;
		public global::System.Collections.Generic.IEnumerator<T> _enumerator;

		public CsListIterator (global::haxe.lang.EmptyObject __hx_empty)
		{
		}
		public CsListIterator (global::System.Collections.Generic.IEnumerable<T> enumerable, int count)
		{
			// The static constructor is generic in its own parameter, so calling it through
			// CsListIterator<object> still initializes this CsListIterator<T>.
			wrappers.CsListIterator<object>.__hx_ctor_wrappers_CsListIterator<T>(this, enumerable, count);
		}
		public static void __hx_ctor_wrappers_CsListIterator<T_c> (wrappers.CsListIterator<T_c> __hx_this, global::System.Collections.Generic.IEnumerable<T_c> enumerable, int count)
		{
			// The enumerator is taken once here, and the source is not read again.
			__hx_this._enumerator = ((global::System.Collections.Generic.IEnumerator<T_c>) (enumerable.GetEnumerator()) );
			__hx_this._current = 0;
			__hx_this._count = count;
		}
		public virtual T next ()
		{
			if (this.hasNext()) {
				// A fresh enumerator sits before the first element, so it must advance before
				// Current is read.
				this._enumerator.MoveNext();
				 ++ this._current;
				return ((T) (((T) (this._enumerator.Current)) ));
			}
			// With count 3, three next calls succeed and the fourth throws with current = 3, count
			// = 3.
			throw haxe.lang.HaxeException.wrap("Unable to get next element of collection " + "current = " + this._current + ", count = " + this._count);
		}
		
		
		public virtual bool hasNext ()
		{
			return (this._current < this._count);
		}
		
		/// <summary>
		/// Numeric writes to _count or _current truncate the double to int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash) {
				case 1179290640:
				{
					this._count = ((int) (value) );
					return value;
				}
				
				case 94107066:
				{
					this._current = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// Boxed writes convert through Runtime.toInt; the enumerator is cast to
		/// IEnumerator&lt;T&gt;.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 1179290640:
				{
					this._count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 94107066:
				{
					this._current = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 1921489571:
				{
					this._enumerator = ((global::System.Collections.Generic.IEnumerator<T>) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 407283053:
				{
					return new global::haxe.lang.Closure(this, "hasNext", 407283053);
				}
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				case 1921489571:
				{
					return this._enumerator;
				}
				
				case 1179290640:
				{
					return this._count;
				}
				
				case 94107066:
				{
					return this._current;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// Numeric reads cover only the two counters; other fields go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash) {
				case 1179290640:
				{
					return this._count;
				}
				
				case 94107066:
				{
					return this._current;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash) {
				case 1224901875:
				{
					return this.next();
				}
				
				case 407283053:
				{
					return this.hasNext();
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_enumerator");
			baseArr.push("_count");
			baseArr.push("_current");
			base.__hx_getFields(baseArr);
		}
	}
}
