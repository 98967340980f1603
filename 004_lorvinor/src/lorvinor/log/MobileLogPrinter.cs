/*
 * Implements a log printer that forwards each message to the shared mobile logger instance,
 * picking the logger method from a numeric level value. `PFLog`'s static constructor adds it to
 * the debug library's printers.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.log {
	public class MobileLogPrinter : global::haxe.lang.HxObject, global::momo.debug.ILogPrinter {
		
		public MobileLogPrinter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MobileLogPrinter() {
			lorvinor.log.MobileLogPrinter.__hx_ctor_pf_log_MobileLogPrinter(this);
		}
		
		
		public static void __hx_ctor_pf_log_MobileLogPrinter(lorvinor.log.MobileLogPrinter __hx_this) {
		}
		
		
		/// <summary>
		/// Levels are powers of two: 1 and 2 map to Error, 4 to Warning, 8 to Info, and 16, 32 and
		/// 64 to Debug. For example, `PFLog.w` passes 4 and lands in Warning.
		/// </summary>
		public virtual void print(string message, int level, object pos) {
			switch (level) {
				case 1:
				case 2:
				{
					// Each branch reads the shared logger instance at call time rather than
					// caching it in a field.
					global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
					sharedInstance.Error(message);
					break;
				}
				
				
				case 4:
				{
					global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance1 = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
					sharedInstance1.Warning(message);
					break;
				}
				
				
				case 8:
				{
					global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance2 = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
					sharedInstance2.Info(message);
					break;
				}
				
				
				case 16:
				case 32:
				case 64:
				{
					global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance3 = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
					sharedInstance3.Debug(message);
					break;
				}
				
				
				// Any other level, including 0 or a combined value such as 3, writes nothing.
				default:
				{
					break;
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 1217091629:
					{
						return new global::haxe.lang.Closure(this, "print", 1217091629);
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			{
				switch (hash) {
					case 1217091629:
					{
						// The reflective call converts the dynamic arguments to a string and an
						// int, and passes the position object through unchanged, before calling
						// `print`.
						this.print(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), dynargs[2]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
	}
}



#pragma warning restore 109
