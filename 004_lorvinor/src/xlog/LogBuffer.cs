/*
 * Holds the state of a line buffer that loggers share: a line limit fixed at construction, an
 * object array, a count and an end-line index, all starting empty or at zero. Logger methods hand
 * it a level number and an already formatted line through add. The __hx_ overrides let the Haxe
 * runtime read and write the four fields by name and call add dynamically. They match a
 * precomputed hash and defer any other name to the base class.
 */
using System;

namespace xlog
{
	public class LogBuffer : global::haxe.lang.HxObject
	{
		public LogBuffer(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// maxLines is a nullable int; LogManager passes 256.
		/// </summary>
		public LogBuffer(global::haxe.lang.Null<int> maxLines) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.LogBuffer.__hx_ctor_xlog_LogBuffer(((global::xlog.LogBuffer) (this) ), ((global::haxe.lang.Null<int>) (maxLines) ));
		}
		
		
		public static new void __hx_ctor_xlog_LogBuffer(global::xlog.LogBuffer __hx_this, global::haxe.lang.Null<int> maxLines)
		{
			// A missing maxLines becomes 0 instead of failing.
			int _g = ( ! (maxLines.hasValue) ) ? 0 : maxLines.value;
			__hx_this._maxLines = _g;
			// Each buffer gets its own array, and count and end line both start at 0.
			__hx_this._buffer = new global::Array<object>();
			__hx_this._count = 0;
			__hx_this._endLine = 0;
		}
		
		
		public virtual void add(int level, string message)
		{
		}
		
		
		/// <summary>
		/// Line limit taken from the constructor, or 0 when none was given.
		/// </summary>
		public  int _maxLines;
		
		public  global::Array<object> _buffer;
		
		public  int _count;
		
		public  int _endLine;
		
		public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1670392560:
					{
						// Numeric writes cast the double to int, which drops any fraction.
						this._endLine = ((int) (@value) );
						return @value;
					}
					
					
					case 1179290640:
					{
						this._count = ((int) (@value) );
						return @value;
					}
					
					
					case 1723148314:
					{
						this._maxLines = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1670392560 ))
				{
					this._endLine = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				if (( hash == 1179290640 ))
				{
					this._count = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				if (( hash == 1057738399 ))
				{
					// The dynamic value is cast to an untyped Array first, then __hx_cast retypes
					// it as Array<object>.
					this._buffer = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
					return @value;
				}
				
				if (( hash == 1723148314 ))
				{
					this._maxLines = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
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
					case 4846113:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("add") ), ((int) (4846113) ));
					}
					
					
					case 1670392560:
					{
						return this._endLine;
					}
					
					
					case 1179290640:
					{
						return this._count;
					}
					
					
					case 1057738399:
					{
						return this._buffer;
					}
					
					
					case 1723148314:
					{
						return this._maxLines;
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
				switch (hash)
				{
					case 1670392560:
					{
						return ((double) (this._endLine) );
					}
					
					
					case 1179290640:
					{
						return ((double) (this._count) );
					}
					
					
					case 1723148314:
					{
						return ((double) (this._maxLines) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				if (( hash == 4846113 ))
				{
					// add returns nothing, so after this call control falls through to the final
					// return null. Only names that don't match reach the base class.
					this.add(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				else
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// The four field names are pushed before the base class's names.
			baseArr.push("_endLine");
			baseArr.push("_count");
			baseArr.push("_buffer");
			baseArr.push("_maxLines");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
