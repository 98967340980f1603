/*
 * A do-nothing debug display: it reports a fixed limit of ten lines, hands out one shared empty
 * line array, and ignores every add and remove request. The parameterless constructor fills _empty
 * once, and getDebugLines returns that same instance on every call, so anything a caller pushes
 * into it shows up on later calls. The __hx_ overrides route reflective field reads, writes and
 * method calls, matched by hashed name, to the same members, so dynamic access gives the same
 * results as direct calls.
 */
using System;

using haxe.lang;

namespace lorvinor.debuginfo.display
{
	public class DebugDisplayStub : HxObject, hxautofac.IInjectable, IDebugDisplay
	{

		public bool showRunningLog;
		public Array<object> _empty;
		/// <summary>
		/// Skips all setup, so _empty stays null until something writes it; only the parameterless
		/// constructor fills it.
		/// </summary>
		public DebugDisplayStub(EmptyObject empty)
		{
		}


		public DebugDisplayStub()
		{
			global::lorvinor.debuginfo.display.DebugDisplayStub.__hx_ctor_pf_debuginfo_display_DebugDisplayStub(this);
		}


		/// <summary>
		/// Constructor body: gives _empty a fresh empty array, so getDebugLines never returns null
		/// on an instance built this way.
		/// </summary>
		public static void __hx_ctor_pf_debuginfo_display_DebugDisplayStub(global::lorvinor.debuginfo.display.DebugDisplayStub __hx_this)
		{
			global::Array<object> emptyLines = default(global::Array<object>);
			emptyLines = new global::Array<object>(new object[]{});
			__hx_this._empty = emptyLines;
		}


		public virtual int get_maxLines()
		{
			return 10;
		}


		public virtual global::Array<object> getDebugLines()
		{
			return this._empty;
		}


		/// <summary>
		/// Ignores the line, so getDebugLines stays empty no matter how many lines are added.
		/// </summary>
		public virtual void addLine(global::lorvinor.debuginfo.display.lines.DebugLine line)
		{
		}


		public virtual void removeLine(global::lorvinor.debuginfo.display.lines.DebugLine line)
		{
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 996474658:
				{
					this.showRunningLog = global::haxe.lang.Runtime.toBool(value);
					return value;
				}


				case 1807843790:
				{
					this._empty = (( global::Array<object> ) (global::Array<object>.__hx_cast<object>(((global::Array) (value)))));
					return value;
				}


				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1154634328:
				{
					return new Closure(this, "removeLine", 1154634328);
				}


				case 66083509:
				{
					return new Closure(this, "addLine", 66083509);
				}


				case 1347947234:
				{
					return new Closure(this, "getDebugLines", 1347947234);
				}


				case 1807843790:
				{
					return this._empty;
				}


				case 1413014724:
				{
					return new Closure(this, "get_maxLines", 1413014724);
				}


				// Reading maxLines as a property goes through get_maxLines and so yields 10.
				case 522137787:
				{
					return this.get_maxLines();
				}


				case 996474658:
				{
					return this.showRunningLog;
				}


				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 522137787)
			{
				return this.get_maxLines();
			}

			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}


		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 1154634328:
				{
					this.removeLine(( global::lorvinor.debuginfo.display.lines.DebugLine ) dynargs[0]);
					break;
				}


				case 66083509:
				{
					this.addLine(( global::lorvinor.debuginfo.display.lines.DebugLine ) dynargs[0]);
					break;
				}


				case 1347947234:
				{
					return this.getDebugLines();
				}


				case 1413014724:
				{
					return this.get_maxLines();
				}


				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}

			// removeLine and addLine break out of the switch and end here, returning null because
			// they have no result.
			return default(object);
		}


		/// <summary>
		/// Adds this class's field names and then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("_empty");
			baseArr.push("maxLines");
			baseArr.push("showRunningLog");
			base.__hx_getFields(baseArr);
		}
	}
}
