/*
 * Per-tag logger that sends each message along two paths. A level method such as warn_2 first
 * hands the message to logInternal, which builds an Entry and writes it to every configured target
 * that accepts the level. The level method then formats a line, echoes it to the Debug logger for
 * some levels, adds it to the shared LogBuffer, and logs any exception's text as a separate line.
 * Configuration comes from the logger's own config or, when that is null, from the LogManager
 * singleton, so get_config can create that singleton on first use. log maps a numeric level code
 * to one of the six level methods.
 */
using System;

namespace xlog
{
	public class Logger : global::haxe.lang.HxObject
	{
		public Logger(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// buffer is kept by reference; LogManager passes the same buffer to every logger it makes.
		/// </summary>
		public Logger(string tag, global::xlog.LogConfig config, global::xlog.LogBuffer buffer) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.Logger.__hx_ctor_xlog_Logger(((global::xlog.Logger) (this) ), ((string) (tag) ), ((global::xlog.LogConfig) (config) ), ((global::xlog.LogBuffer) (buffer) ));
		}
		
		
		public static new void __hx_ctor_xlog_Logger(global::xlog.Logger __hx_this, string tag, global::xlog.LogConfig config, global::xlog.LogBuffer buffer)
		{
			// The logger is enabled by default, and only a non-null config can turn it off. The
			// value is copied once here, so later changes to config.isEnabled don't reach this
			// flag, although logInternal reads the config's flag again on every call.
			__hx_this._isEnabled = true;
			__hx_this._customConfig = null;
			__hx_this.tag = tag;
			__hx_this._buffer = buffer;
			__hx_this._customConfig = config;
			if (( config != null ))
			{
				__hx_this._isEnabled = config.isEnabled;
			}
			
		}
		
		
		/// <summary>
		/// Resolution order: the logger's own config, then the singleton's config, otherwise null.
		/// Any call that gets past the first check goes through LogManager.get_instance, which
		/// builds the singleton the first time.
		/// </summary>
		public virtual global::xlog.LogConfig get_config()
		{
			if (( this._customConfig != null ))
			{
				return this._customConfig;
			}
			
			if (( global::xlog.LogManager.get_instance().config != null ))
			{
				return global::xlog.LogManager.get_instance().config;
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Copied into every Entry and into the hand-built "[tag]" prefix.
		/// </summary>
		public  string tag;
		
		/// <summary>
		/// Config given at construction; null means defer to the singleton.
		/// </summary>
		public  global::xlog.LogConfig _customConfig;
		
		/// <summary>
		/// First gate for every level method. When it is false, nothing is written anywhere.
		/// </summary>
		public  bool _isEnabled;
		
		/// <summary>
		/// Shared buffer to which each enabled level method adds its formatted line.
		/// </summary>
		public  global::xlog.LogBuffer _buffer;
		
		public virtual void log(int logLevel, int category, string message, object ex)
		{
			// Only the codes 0 to 4 and 32 are dispatched. Any other value, 5 included, matches no
			// case and logs nothing.
			switch (logLevel)
			{
				case 0:
				{
					// Each case builds a position object from fixed names and a per-case number,
					// and the level method passes it on to its Debug logger calls.
					this.trace(new global::haxe.lang.Null<int>(category, true), message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "xlog.Logger", "Logger.hx"}, new int[]{1981972957}, new double[]{((double) (40) )}));
					break;
				}
				
				
				case 1:
				{
					this.debug_2(new global::haxe.lang.Null<int>(category, true), message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "xlog.Logger", "Logger.hx"}, new int[]{1981972957}, new double[]{((double) (41) )}));
					break;
				}
				
				
				case 2:
				{
					this.info_2(new global::haxe.lang.Null<int>(category, true), message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "xlog.Logger", "Logger.hx"}, new int[]{1981972957}, new double[]{((double) (42) )}));
					break;
				}
				
				
				case 3:
				{
					this.warn_2(new global::haxe.lang.Null<int>(category, true), message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "xlog.Logger", "Logger.hx"}, new int[]{1981972957}, new double[]{((double) (43) )}));
					break;
				}
				
				
				case 4:
				{
					this.error_2(new global::haxe.lang.Null<int>(category, true), message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "xlog.Logger", "Logger.hx"}, new int[]{1981972957}, new double[]{((double) (44) )}));
					break;
				}
				
				
				case 32:
				{
					// Code 32 selects fatal_2, which itself passes level 5 to logInternal.
					this.fatal_2(new global::haxe.lang.Null<int>(category, true), message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "xlog.Logger", "Logger.hx"}, new int[]{1981972957}, new double[]{((double) (45) )}));
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// A missing category becomes 0. The entry goes to the configured targets at level 1, then
		/// a prefixed line goes into the shared buffer at level 32; it is not echoed to the debug
		/// logger.
		/// </summary>
		public virtual void debug_2(global::haxe.lang.Null<int> category, string message, object ex, object pos)
		{
			if (this._isEnabled)
			{
				category = new global::haxe.lang.Null<int>(( ! (category.hasValue) ) ? 0 : category.value, true);
				// logInternal runs first and does its own config checks. A message it filters out
				// by level still reaches the buffer below, because this method does not look at
				// that result.
				this.logInternal(new global::haxe.lang.Null<int>(1, true), message, category.value, ex);
				string tag = this.tag;
				int category1 = category.value;
				global::xlog.LogConfig config = this.get_config();
				// With a formatter, the line comes from an Entry whose level and exception are
				// left null. Without one it is built by hand: tag "net", category 2 and message
				// "up" give "[net] [2] up".
				if (( ( config != null ) && ( config.formatter != null ) ))
				{
					global::xlog.Entry msg = new global::xlog.Entry(default(global::haxe.lang.Null<int>), tag, category1, message, null);
					// message is overwritten here, so everything after this point sees the
					// formatted line, not the caller's text.
					message = config.formatter.format(msg);
				}
				else
				{
					message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", tag), "] ["), global::haxe.lang.Runtime.toString(category1)), "] "), message);
				}
				
				this._buffer.add(32, message);
				if (( ex != null ))
				{
					// The exception goes out as a second, separate Debug logger line at 4, even in
					// methods that don't echo the message itself.
					string ex1 = global::haxe.lang.Runtime.concat("Exception: ", global::momo.cs.errors.CsException.stringifyError(ex));
					global::momo.debug.Debug._logger.__log(ex1, 4, pos);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Error logging; this hands level 4 to logInternal, then echoes
		/// the line to the debug logger and buffer at level 2.
		/// </summary>
		public virtual void error_2(global::haxe.lang.Null<int> category, string message, object ex, object pos)
		{
			if (this._isEnabled)
			{
				category = new global::haxe.lang.Null<int>(( ! (category.hasValue) ) ? 0 : category.value, true);
				this.logInternal(new global::haxe.lang.Null<int>(4, true), message, category.value, ex);
				string tag = this.tag;
				int category1 = category.value;
				global::xlog.LogConfig config = this.get_config();
				if (( ( config != null ) && ( config.formatter != null ) ))
				{
					global::xlog.Entry msg = new global::xlog.Entry(default(global::haxe.lang.Null<int>), tag, category1, message, null);
					message = config.formatter.format(msg);
				}
				else
				{
					message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", tag), "] ["), global::haxe.lang.Runtime.toString(category1)), "] "), message);
				}
				
				// The formatted line reaches the Debug logger before the buffer; the exception
				// line, if any, follows both.
				global::momo.debug.Debug._logger.__log(message, 2, pos);
				this._buffer.add(2, message);
				if (( ex != null ))
				{
					string ex1 = global::haxe.lang.Runtime.concat("Exception: ", global::momo.cs.errors.CsException.stringifyError(ex));
					global::momo.debug.Debug._logger.__log(ex1, 4, pos);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fatal reaches logInternal with level 5, and its line goes to the debug
		/// logger and buffer at level 2.
		/// </summary>
		public virtual void fatal_2(global::haxe.lang.Null<int> category, string message, object ex, object pos)
		{
			if (this._isEnabled)
			{
				category = new global::haxe.lang.Null<int>(( ! (category.hasValue) ) ? 0 : category.value, true);
				this.logInternal(new global::haxe.lang.Null<int>(5, true), message, category.value, ex);
				string tag = this.tag;
				int category1 = category.value;
				global::xlog.LogConfig config = this.get_config();
				if (( ( config != null ) && ( config.formatter != null ) ))
				{
					global::xlog.Entry msg = new global::xlog.Entry(default(global::haxe.lang.Null<int>), tag, category1, message, null);
					message = config.formatter.format(msg);
				}
				else
				{
					message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", tag), "] ["), global::haxe.lang.Runtime.toString(category1)), "] "), message);
				}
				
				global::momo.debug.Debug._logger.__log(message, 2, pos);
				// The buffer gets the same number, 2, that error_2 uses.
				this._buffer.add(2, message);
				if (( ex != null ))
				{
					string ex1 = global::haxe.lang.Runtime.concat("Exception: ", global::momo.cs.errors.CsException.stringifyError(ex));
					global::momo.debug.Debug._logger.__log(ex1, 4, pos);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Follows the same sequence as the other level methods, with 2 for logInternal and 8 for
		/// both the Debug logger and the buffer.
		/// </summary>
		public virtual void info_2(global::haxe.lang.Null<int> category, string message, object ex, object pos)
		{
			if (this._isEnabled)
			{
				category = new global::haxe.lang.Null<int>(( ! (category.hasValue) ) ? 0 : category.value, true);
				this.logInternal(new global::haxe.lang.Null<int>(2, true), message, category.value, ex);
				string tag = this.tag;
				int category1 = category.value;
				global::xlog.LogConfig config = this.get_config();
				if (( ( config != null ) && ( config.formatter != null ) ))
				{
					global::xlog.Entry msg = new global::xlog.Entry(default(global::haxe.lang.Null<int>), tag, category1, message, null);
					message = config.formatter.format(msg);
				}
				else
				{
					message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", tag), "] ["), global::haxe.lang.Runtime.toString(category1)), "] "), message);
				}
				
				global::momo.debug.Debug._logger.__log(message, 8, pos);
				this._buffer.add(8, message);
				if (( ex != null ))
				{
					string ex1 = global::haxe.lang.Runtime.concat("Exception: ", global::momo.cs.errors.CsException.stringifyError(ex));
					global::momo.debug.Debug._logger.__log(ex1, 4, pos);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Follows the same sequence as debug_2, but logInternal gets no level and the buffer gets
		/// 64. The message itself never goes to the Debug logger; only an exception line does.
		/// </summary>
		public virtual void trace(global::haxe.lang.Null<int> category, string message, object ex, object pos)
		{
			if (this._isEnabled)
			{
				category = new global::haxe.lang.Null<int>(( ! (category.hasValue) ) ? 0 : category.value, true);
				// The missing level ends up as 0 inside logInternal.
				this.logInternal(default(global::haxe.lang.Null<int>), message, category.value, ex);
				string tag = this.tag;
				int category1 = category.value;
				global::xlog.LogConfig config = this.get_config();
				if (( ( config != null ) && ( config.formatter != null ) ))
				{
					global::xlog.Entry msg = new global::xlog.Entry(default(global::haxe.lang.Null<int>), tag, category1, message, null);
					message = config.formatter.format(msg);
				}
				else
				{
					message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", tag), "] ["), global::haxe.lang.Runtime.toString(category1)), "] "), message);
				}
				
				this._buffer.add(64, message);
				if (( ex != null ))
				{
					string ex1 = global::haxe.lang.Runtime.concat("Exception: ", global::momo.cs.errors.CsException.stringifyError(ex));
					global::momo.debug.Debug._logger.__log(ex1, 4, pos);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Passes level 3 to logInternal. The line goes to both the Debug logger and the buffer at
		/// 4, the same number used for exception lines.
		/// </summary>
		public virtual void warn_2(global::haxe.lang.Null<int> category, string message, object ex, object pos)
		{
			if (this._isEnabled)
			{
				category = new global::haxe.lang.Null<int>(( ! (category.hasValue) ) ? 0 : category.value, true);
				this.logInternal(new global::haxe.lang.Null<int>(3, true), message, category.value, ex);
				string tag = this.tag;
				int category1 = category.value;
				global::xlog.LogConfig config = this.get_config();
				if (( ( config != null ) && ( config.formatter != null ) ))
				{
					global::xlog.Entry msg = new global::xlog.Entry(default(global::haxe.lang.Null<int>), tag, category1, message, null);
					message = config.formatter.format(msg);
				}
				else
				{
					message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", tag), "] ["), global::haxe.lang.Runtime.toString(category1)), "] "), message);
				}
				
				global::momo.debug.Debug._logger.__log(message, 4, pos);
				this._buffer.add(4, message);
				if (( ex != null ))
				{
					string ex1 = global::haxe.lang.Runtime.concat("Exception: ", global::momo.cs.errors.CsException.stringifyError(ex));
					global::momo.debug.Debug._logger.__log(ex1, 4, pos);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes one Entry to every target that accepts the level, treating a missing level as 0.
		/// It returns early when the resolved config is disabled or when its levels flag for this
		/// level is false. levels is indexed directly by the level number, which is 0 to 5 when
		/// called from the level methods.
		/// </summary>
		public virtual void logInternal(global::haxe.lang.Null<int> logLevel, string message, int category, object ex)
		{
			global::haxe.lang.Null<int> logLevel1 = ( ! (logLevel.hasValue) ) ? new global::haxe.lang.Null<int>(0, true) : logLevel;
			bool continue1 = false;
			// get_config is not cached, so each access repeats the lookup of the own config and
			// then the singleton.
			if (this.get_config().isEnabled)
			{
				global::xlog.LogConfig config = this.get_config();
				int level = ((int) (logLevel1.value) );
				// continue1 set to true means skip. For example, a false flag at index 3 drops
				// warn_2 entries here.
				continue1 = ! (config.levels[level]);
			}
			else
			{
				continue1 = true;
			}
			
			if (continue1)
			{
				return ;
			}
			
			// A single Entry, carrying the level after defaulting, is shared by every target.
			global::xlog.Entry entry = new global::xlog.Entry(logLevel1, this.tag, category, message, ex);
			int _g = 0;
			// The target count is read once, so targets appended during the loop are not visited
			// this time.
			int _g1 = this.get_config().targetConfigs.length;
			while (( _g < _g1 ))
			{
				int i = _g++;
				global::xlog.TargetConfig @ref = ((global::xlog.TargetConfig) (this.get_config().targetConfigs[i]) );
				// Each target filters by its own level rule on top of config.levels.
				if (@ref.supportsLevel(logLevel1.value))
				{
					try
					{
						// Each target gets the Entry and the config's formatter, not the line the
						// level methods build.
						@ref.target.write(entry, this.get_config().formatter);
					}
					catch (global::System.Exception e)
					{
						// The exception is recorded in the runtime's Exceptions.exception before
						// it is examined.
						global::haxe.lang.Exceptions.exception = e;
						object _g2 = e;
						if (( _g2 is global::haxe.lang.HaxeException ))
						{
							// A HaxeException wrapper is unwrapped to its payload, so a
							// CsException inside it is still recognized.
							_g2 = ((global::haxe.lang.HaxeException) (e) ).obj;
						}
						
						if (( _g2 is global::momo.cs.errors.CsException ))
						{
							global::momo.cs.errors.CsException e1 = ((global::momo.cs.errors.CsException) (_g2) );
							// A CsException is rethrown wrapped in a HaxeException, and any other
							// error is rethrown as it is. Either way the exception leaves
							// logInternal, so later targets are skipped for this entry and the
							// calling level method stops before its buffer write.
							throw global::haxe.lang.HaxeException.wrap(e1);
						}
						else
						{
							throw;
						}
						
					}
					
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1057738399:
					{
						this._buffer = ((global::xlog.LogBuffer) (@value) );
						return @value;
					}
					
					
					case 1574043000:
					{
						// Dynamic writes go through Runtime.toBool.
						this._isEnabled = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
						return @value;
					}
					
					
					case 702431282:
					{
						this._customConfig = ((global::xlog.LogConfig) (@value) );
						return @value;
					}
					
					
					case 5790298:
					{
						this.tag = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 526949345:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("logInternal") ), ((int) (526949345) ));
					}
					
					
					case 973361849:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("warn_2") ), ((int) (973361849) ));
					}
					
					
					case 371166853:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("trace") ), ((int) (371166853) ));
					}
					
					
					case 357368545:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("info_2") ), ((int) (357368545) ));
					}
					
					
					case 1695978487:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("fatal_2") ), ((int) (1695978487) ));
					}
					
					
					case 1779081403:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("error_2") ), ((int) (1779081403) ));
					}
					
					
					case 1532436486:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("debug_2") ), ((int) (1532436486) ));
					}
					
					
					case 5395588:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("log") ), ((int) (5395588) ));
					}
					
					
					case 1057738399:
					{
						return this._buffer;
					}
					
					
					case 1574043000:
					{
						return this._isEnabled;
					}
					
					
					case 702431282:
					{
						return this._customConfig;
					}
					
					
					case 945407627:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("get_config") ), ((int) (945407627) ));
					}
					
					
					// config is read through get_config, so a dynamic read returns the resolved
					// config, not just _customConfig.
					case 1204967106:
					{
						return this.get_config();
					}
					
					
					case 5790298:
					{
						return this.tag;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 526949345:
					{
						// The level argument is converted with Null.ofDynamic, so it stays
						// nullable as logInternal expects.
						this.logInternal(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), dynargs[3]);
						break;
					}
					
					
					case 973361849:
					{
						this.warn_2(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], dynargs[3]);
						break;
					}
					
					
					case 371166853:
					{
						this.trace(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], dynargs[3]);
						break;
					}
					
					
					case 357368545:
					{
						this.info_2(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], dynargs[3]);
						break;
					}
					
					
					case 1695978487:
					{
						this.fatal_2(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], dynargs[3]);
						break;
					}
					
					
					case 1779081403:
					{
						this.error_2(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], dynargs[3]);
						break;
					}
					
					
					case 1532436486:
					{
						this.debug_2(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], dynargs[3]);
						break;
					}
					
					
					case 5395588:
					{
						// log takes plain ints for level and category, while the level methods
						// accept a category that may be missing.
						this.log(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((object) (dynargs[3]) ));
						break;
					}
					
					
					case 945407627:
					{
						return this.get_config();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			// The void methods break out of the switch and return null here; get_config returns
			// its value directly.
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_buffer");
			baseArr.push("_isEnabled");
			baseArr.push("_customConfig");
			// config is listed even though it is resolved by get_config rather than stored.
			baseArr.push("config");
			baseArr.push("tag");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
