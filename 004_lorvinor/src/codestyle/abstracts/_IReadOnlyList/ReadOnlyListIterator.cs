/*
 * Walks an IReadOnlyList from front to back with an integer cursor. The constructor stores the
 * list and sets the cursor to 0, hasNext compares the cursor with the list's Count, and next reads
 * the element at the cursor and then advances it. Callers test hasNext before each next. The __hx_
 * overrides let the Haxe runtime reach the two fields and two methods by name: each one matches a
 * precomputed hash and passes any other name to the base class.
 */
using System;
using System.Collections.Generic;

namespace codestyle.abstracts._IReadOnlyList
{
	public class ReadOnlyListIterator<TValue> : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Chain target that leaves every field at its default. The other constructor runs it first
		/// and then calls the static initializer.
		/// </summary>
		public ReadOnlyListIterator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ReadOnlyListIterator(global::System.Collections.Generic.IReadOnlyList<TValue> list) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::codestyle.abstracts._IReadOnlyList.ReadOnlyListIterator<object>.__hx_ctor_codestyle_abstracts__IReadOnlyList_ReadOnlyListIterator<TValue>(((global::codestyle.abstracts._IReadOnlyList.ReadOnlyListIterator<TValue>) (this) ), ((global::System.Collections.Generic.IReadOnlyList<TValue>) (list) ));
		}
		
		
		/// <summary>
		/// Shared initializer, static and generic so that it can run on any instance. It is reached
		/// through ReadOnlyListIterator&lt;object&gt;, but only its own type argument matters. It
		/// resets the cursor to 0 and keeps a reference to the list passed in.
		/// </summary>
		public static new void __hx_ctor_codestyle_abstracts__IReadOnlyList_ReadOnlyListIterator<TValue_c>(global::codestyle.abstracts._IReadOnlyList.ReadOnlyListIterator<TValue_c> __hx_this, global::System.Collections.Generic.IReadOnlyList<TValue_c> list)
		{
			__hx_this.current = 0;
			__hx_this.list = list;
		}
		
		
		public  global::System.Collections.Generic.IReadOnlyList<TValue> list;
		
		/// <summary>
		/// Index of the next element to return. It equals the list's Count once every element has
		/// been read.
		/// </summary>
		public  int current;
		
		public virtual TValue next()
		{
			// The post-increment returns the current element and then moves on. With a three-item
			// list, successive calls read indexes 0, 1 and 2 and leave current at 3, where hasNext
			// turns false.
			return this.list[this.current++];
		}
		
		
		public virtual bool hasNext()
		{
			// Count is read again on each call rather than cached when the iterator is built.
			return this.current < ((global::System.Collections.Generic.IReadOnlyCollection<TValue>) (this.list) ).Count;
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1273207865 ))
				{
					// The cast truncates the double toward zero, so 2.9 stores 2.
					this.current = ((int) (@value) );
					return @value;
				}
				
			}
			
			
			return base.__hx_setField_f(field, hash, @value, handleProperties);
		}
		
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1202920542 ))
				{
					this.list = ((global::System.Collections.Generic.IReadOnlyList<TValue>) (@value) );
					return @value;
				}
				
				if (( hash == 1273207865 ))
				{
					// Dynamic values go through Runtime.toInt rather than a direct cast, unlike
					// the numeric setter above.
					this.current = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
			}
			
			
			return base.__hx_setField(field, hash, @value, handleProperties);
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 407283053:
					{
						// Returns a closure bound to this instance, so the method can be called
						// later by name.
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("hasNext") ), ((int) (407283053) ));
					}
					
					
					case 1224901875:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("next") ), ((int) (1224901875) ));
					}
					
					
					case 1273207865:
					{
						return this.current;
					}
					
					
					case 1202920542:
					{
						return this.list;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1273207865 ))
				{
					return ((double) (this.current) );
				}
				
			}
			
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 407283053:
					{
						// Neither method takes arguments, so dynargs is never read.
						return this.hasNext();
					}
					
					
					case 1224901875:
					{
						return this.next();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// This class's own field names are pushed before the base class adds its names.
			baseArr.push("current");
			baseArr.push("list");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
