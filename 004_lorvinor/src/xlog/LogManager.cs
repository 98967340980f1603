/*
 * Central source of loggers. get_instance lazily builds one manager together with a default
 * configuration, and getLogger creates at most one Logger per tag, caching it in a string map. The
 * default configuration passes a single category registrar to both the category formatter and the
 * LogConfig, so ids and their printed names come from the same registrar. Every logger created
 * here receives the manager's single LogBuffer, so they all feed one buffer.
 */
using System;

namespace xlog
{
	public class LogManager : global::haxe.lang.HxObject
	{
		public LogManager(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LogManager() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.LogManager.__hx_ctor_xlog_LogManager(((global::xlog.LogManager) (this) ));
		}
		
		
		public static new void __hx_ctor_xlog_LogManager(global::xlog.LogManager __hx_this)
		{
			// Each manager starts with no loggers and its own buffer, built with maxLines 256.
			__hx_this._loggers = new global::haxe.ds.StringMap<object>();
			__hx_this._buffer = new global::xlog.LogBuffer(new global::haxe.lang.Null<int>(256, true));
		}
		
		
		public virtual global::xlog.Logger getLogger(string tag, global::xlog.LogConfig config)
		{
			// A cached logger wins, so config is ignored when the tag already has a logger.
			// Whatever config the first caller for a tag passed stays in effect.
			if (this._loggers.exists(tag))
			{
				return ((global::xlog.Logger) (this._loggers.get(tag).value) );
			}
			
			// config may be null. The Logger then falls back to the singleton manager's config
			// whenever it resolves its configuration.
			global::xlog.Logger newLogger = new global::xlog.Logger(tag, config, this._buffer);
			this._loggers.set(tag, ((object) (newLogger) ));
			return newLogger;
		}
		
		
		public static   global::xlog.LogManager get_instance()
		{
			// The singleton is built only on the first call; later calls return it without
			// rebuilding the config.
			if (( global::xlog.LogManager._instance == null ))
			{
				global::xlog.LogCategoryRegistrar logCategoryRegistrar = new global::xlog.LogCategoryRegistrar();
				// The same registrar instance goes to the category formatter and to the LogConfig.
				global::xlog.formatters.LineFormatter formatter = new global::xlog.formatters.LineFormatter(((global::xlog.formatters.ICategoryFormatter) (new global::xlog.formatters.DefaultCategoryFormatter(logCategoryRegistrar)) ));
				global::xlog.LogConfig config = new global::xlog.LogConfig(((global::xlog.formatters.IFormatter) (formatter) ), ((global::xlog.LogCategoryRegistrar) (logCategoryRegistrar) ));
				// A manager made through the public constructor instead keeps a null config until
				// one is assigned.
				global::xlog.LogManager.@_instance = new global::xlog.LogManager();
				global::xlog.LogManager.@_instance.config = config;
			}
			
			return global::xlog.LogManager.@_instance;
		}
		
		
		/// <summary>
		/// Backing store for get_instance, null until that method is first called.
		/// </summary>
		public static global::xlog.LogManager _instance;
		
		public  global::xlog.LogConfig config;
		
		public  global::xlog.LogBuffer _buffer;
		
		public  global::haxe.ds.StringMap<object> _loggers;
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 957038948:
					{
						this._loggers = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (@value) ))) );
						return @value;
					}
					
					
					case 1057738399:
					{
						this._buffer = ((global::xlog.LogBuffer) (@value) );
						return @value;
					}
					
					
					case 1204967106:
					{
						this.config = ((global::xlog.LogConfig) (@value) );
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
					case 1488936902:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getLogger") ), ((int) (1488936902) ));
					}
					
					
					case 957038948:
					{
						return this._loggers;
					}
					
					
					case 1057738399:
					{
						return this._buffer;
					}
					
					
					case 1204967106:
					{
						return this.config;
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
					case 1488936902:
					{
						return this.getLogger(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::xlog.LogConfig) (dynargs[1]) ));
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
			baseArr.push("_loggers");
			baseArr.push("_buffer");
			baseArr.push("config");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
