/*
 * A static logging facade. Most calls build a tagged message with `_processLog` and pass it with a
 * numeric level to the debug library's logger, and the static constructor registers a
 * `MobileLogPrinter` when the class is first used. It also sends stored logs through the shared
 * mobile logger: `send` keeps the caller's success and failure callbacks in static fields,
 * subscribes to the logger's result events and starts the upload. Each result handler unsubscribes
 * both handlers before invoking its callback.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.log {
	public class PFLog : global::haxe.lang.HxObject {
		
		/// <summary>
		/// A static constructor runs before the first use of any `PFLog` member, so the printer is
		/// registered before any message is logged through this class.
		/// </summary>
		static PFLog() {
			global::momo.debug.Debug.addPrinter(new global::lorvinor.log.MobileLogPrinter());
		}
		
		
		public PFLog(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PFLog() {
			lorvinor.log.PFLog.__hx_ctor_pf_log_PFLog(this);
		}
		
		
		public static void __hx_ctor_pf_log_PFLog(lorvinor.log.PFLog __hx_this) {
		}
		
		
		public static global::haxe.lang.Function _success;
		
		public static global::haxe.lang.Function _fail;
		
		public static void d(string msg, object e, object pos) {
			string lm = global::lorvinor.log.PFLog._processLog(msg, e);
		}
		
		
		/// <summary>
		/// Errors use level 2, which `MobileLogPrinter` sends to Error; `wtf` uses the same level.
		/// </summary>
		public static void e(string msg, object e, object pos) {
			string lm = global::lorvinor.log.PFLog._processLog(msg, e);
			((global::momo.debug.ILogger) (global::momo.debug.Debug._logger) ).__log(lm, 2, pos);
		}
		
		
		/// <summary>
		/// Info has no exception argument, so `_processLog` adds no exception text; `server` logs
		/// at the same level, 8.
		/// </summary>
		public static void i(string msg, object pos) {
			string lm = global::lorvinor.log.PFLog._processLog(msg, default(object));
			((global::momo.debug.ILogger) (global::momo.debug.Debug._logger) ).__log(lm, 8, pos);
		}
		
		
		/// <summary>
		/// Warnings use level 4, which `MobileLogPrinter` maps to Warning.
		/// </summary>
		public static void w(string msg, object e, object pos) {
			string lm = global::lorvinor.log.PFLog._processLog(msg, e);
			((global::momo.debug.ILogger) (global::momo.debug.Debug._logger) ).__log(lm, 4, pos);
		}
		
		
		public static void wtf(string msg, object e, object pos) {
			string lm = global::lorvinor.log.PFLog._processLog(msg, e);
			((global::momo.debug.ILogger) (global::momo.debug.Debug._logger) ).__log(lm, 2, pos);
		}
		
		
		public static void server(string msg, object e, object pos) {
			string lm = global::lorvinor.log.PFLog._processLog(msg, e);
			((global::momo.debug.ILogger) (global::momo.debug.Debug._logger) ).__log(lm, 8, pos);
		}
		
		
		public static string _processLog(string message, object ex) {
			// Builds the fixed bracketed tag, a space and the message. Only when an exception is
			// given does it append a newline, "Exception: " and the exception's string form. For
			// message x with no exception, the result is the tag followed by " x".
			string lm = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", "PokerFriends"), "] "), message), ((ex != default(object)) ? global::haxe.lang.Runtime.concat("\nException: ", global::Std.@string(ex)) : ""));
			return lm;
		}
		
		
		/// <summary>
		/// The callbacks live in single static fields, so only one send should be in progress at a
		/// time; a second call replaces the callbacks of the first.
		/// </summary>
		public static void send(global::haxe.lang.Function success, global::haxe.lang.Function fail) {
			global::lorvinor.log.PFLog._success = success;
			global::lorvinor.log.PFLog._fail = fail;
			// Handlers are attached before `Send` starts, so a result raised during that call
			// still reaches them.
			global::lorvinor.log.PFLog.subscribeSendEvents();
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
			// A default cancellation token means the send cannot be cancelled from here.
			sharedInstance.Send(default(global::System.Threading.CancellationToken));
		}
		
		
		/// <summary>
		/// Handlers are detached before the callback runs, so a callback that calls `send` again
		/// starts with a fresh subscription. The key is handed to the success callback as its
		/// dynamic argument.
		/// </summary>
		public static void onSendSuccess(string key) {
			global::lorvinor.log.PFLog.unsubscribeSendEvents();
			global::lorvinor.log.PFLog._success.__hx_invoke1_o(0, key);
		}
		
		
		/// <summary>
		/// Mirrors the success path, passing the failure message to the stored failure callback.
		/// </summary>
		public static void onSendFail(string message) {
			global::lorvinor.log.PFLog.unsubscribeSendEvents();
			global::lorvinor.log.PFLog._fail.__hx_invoke1_o(0, message);
		}
		
		
		public static void subscribeSendEvents() {
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance1 = sharedInstance;
			sharedInstance1.SendSuccess += new global::System.Action<string>(global::lorvinor.log.PFLog.onSendSuccess);
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance2 = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance3 = sharedInstance2;
			sharedInstance3.SendFailed += new global::System.Action<string>(global::lorvinor.log.PFLog.onSendFail);
		}
		
		
		/// <summary>
		/// Removal matches the handlers added in `subscribeSendEvents`, because delegates to the
		/// same static method compare equal.
		/// </summary>
		public static void unsubscribeSendEvents() {
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance1 = sharedInstance;
			sharedInstance1.SendSuccess -= new global::System.Action<string>(global::lorvinor.log.PFLog.onSendSuccess);
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance2 = global::Poker.Mobile.Infra.Logs.BaseLogger.Instance;
			global::Poker.Mobile.Infra.Logs.BaseLogger sharedInstance3 = sharedInstance2;
			sharedInstance3.SendFailed -= new global::System.Action<string>(global::lorvinor.log.PFLog.onSendFail);
		}
		
		
	}
}



#pragma warning restore 109
