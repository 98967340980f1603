/*
 * Wraps System.Timers.Timer in a Timer whose run function fires on each tick. The constructor sets
 * run to a shared no-op function, then creates and starts the native timer, which repeats unless
 * once is true. Each Elapsed event goes to elapsed, which hands run to TaskUtils.marshall when
 * TaskUtils is initialized and otherwise calls it on the thread that raised the event. delay
 * starts a one-shot timer for a handler, or for an interval of 0 passes it to
 * TaskUtils.toNextFrame and returns null.
 */
using System;
using System.Collections.Concurrent;
namespace haxe{
	public class Timer : haxe.lang.HxObject
	{
		public Timer(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Timer(int interval, haxe.lang.Null<bool> once)
		{
			#line 25 "src/haxe/Timer.hx"
			haxe.Timer.__hx_ctor_haxe_Timer(this, interval, once);
		}
		
		
		public static    void __hx_ctor_haxe_Timer(haxe.Timer __hx_this, int interval, haxe.lang.Null<bool> once)
		{
			#line 26 "src/haxe/Timer.hx"
			{
				#line 26 "src/haxe/Timer.hx"
				haxe.Timer target = ((haxe.Timer) (__hx_this) );
				#line 26 "src/haxe/Timer.hx"
				{
					#line 26 "src/haxe/Timer.hx"
					haxe.Timer___hx_ctor_haxe_Timer_27__Fun runFunction;
					#line 26 "src/haxe/Timer.hx"
					if (( haxe.Timer___hx_ctor_haxe_Timer_27__Fun.__hx_current == default(haxe.Timer___hx_ctor_haxe_Timer_27__Fun) ))
					{
						#line 26 "src/haxe/Timer.hx"
						runFunction = new haxe.Timer___hx_ctor_haxe_Timer_27__Fun();
						#line 26 "src/haxe/Timer.hx"
						haxe.Timer___hx_ctor_haxe_Timer_27__Fun.__hx_current = runFunction;
					}
					else
					{
						#line 26 "src/haxe/Timer.hx"
						runFunction = haxe.Timer___hx_ctor_haxe_Timer_27__Fun.__hx_current;
					}
					
					#line 26 "src/haxe/Timer.hx"
					// Set before the native timer starts, so a tick always has a function to call.
					target.run = ((haxe.lang.Function) (runFunction) );
				}
				#line 28 "src/haxe/Timer.hx"
				// A null once counts as false, so the timer repeats.
				bool _once = ( ( once.hasValue && once.value ) );
				#line 31 "src/haxe/Timer.hx"
				__hx_this.timer = new global::System.Timers.Timer();
				#line 32 "src/haxe/Timer.hx"
				// Interval is in milliseconds; System.Timers.Timer throws ArgumentException for
				// zero or negative values.
				__hx_this.timer.Interval = ((double) (interval) );
				#line 33 "src/haxe/Timer.hx"
				__hx_this.timer.Elapsed += new global::System.Timers.ElapsedEventHandler(__hx_this.elapsed);
				#line 34 "src/haxe/Timer.hx"
				// With AutoReset false the native timer stops after its first Elapsed event.
				__hx_this.timer.AutoReset = ! (_once);
				#line 35 "src/haxe/Timer.hx"
				__hx_this.timer.Start();
			}
			
		}
		
		
		public  System.Timers.Timer timer;
		
		/// <summary>
		/// Function called with no arguments on each tick; the shared no-op until replaced.
		/// </summary>
		public  haxe.lang.Function run;
		
		public static   haxe.Timer delay(haxe.lang.Function elapsedHandler, int interval)
		{
			#line 40 "src/haxe/Timer.hx"
			haxe.Timer returnTimer;
			#line 42 "src/haxe/Timer.hx"
			// Zero cannot be set as the native interval, so the handler is queued for the next
			// frame and null is returned; callers of delay must accept a null Timer.
			if (( interval == 0 ))
			{
				#line 44 "src/haxe/Timer.hx"
				bool hasContext = global::evtero.ext.TaskUtils.get_isInitialized();
				#line 45 "src/haxe/Timer.hx"
				global::evtero.ext.TaskUtils.toNextFrame(elapsedHandler);
				#line 48 "src/haxe/Timer.hx"
				return default(global::haxe.Timer);
			}
			#line 52 "src/haxe/Timer.hx"
			// One-shot timer; it starts counting inside the constructor, before run is replaced on
			// the next line.
			returnTimer = new global::haxe.Timer(interval, new haxe.lang.Null<bool>(true, true));
			#line 53 "src/haxe/Timer.hx"
			returnTimer.run = elapsedHandler;
			#line 55 "src/haxe/Timer.hx"
			return returnTimer;
		}
		
		
		/// <summary>
		/// Stops further Elapsed events; one already being raised on another thread may still reach
		/// elapsed.
		/// </summary>
		public virtual   void stop()
		{
			#line 59 "src/haxe/Timer.hx"
			this.timer.Stop();
		}
		
		
		/// <summary>
		/// With TaskUtils initialized, run goes to marshall and is not called here; otherwise it
		/// runs at once on the Elapsed thread.
		/// </summary>
		public virtual   void elapsed(object sender, global::System.Timers.ElapsedEventArgs e)
		{
			#line 69 "src/haxe/Timer.hx"
			if (global::evtero.ext.TaskUtils.get_isInitialized())
			{
				#line 70 "src/haxe/Timer.hx"
				global::evtero.ext.TaskUtils.marshall(this.run);
				#line 71 "src/haxe/Timer.hx"
				return;
			}
			#line 74 "src/haxe/Timer.hx"
			this.run.__hx_invoke0_o();
		}
		
		
		/// <summary>
		/// Matches the hash and assigns run or timer; any other hash goes to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 5695307:
				{
					this.run = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 271957957:
				{
					this.timer = ((global::System.Timers.Timer) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// elapsed and stop come back as new Closure objects bound to this Timer, while run and
		/// timer return the stored values.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 985700412:
				{
					return new haxe.lang.Closure(this, "elapsed", 985700412);
				}
				
				
				case 5695307:
				{
					return this.run;
				}
				
				
				case 1281093634:
				{
					return new haxe.lang.Closure(this, "stop", 1281093634);
				}
				
				
				case 271957957:
				{
					return this.timer;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both cases return null after the call; for elapsed, dynargs must hold the sender and an
		/// ElapsedEventArgs in that order.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 985700412:
				{
					#line 69 "src/haxe/Timer.hx"
					this.elapsed(((object) (dynargs[0]) ), ((global::System.Timers.ElapsedEventArgs) (dynargs[1]) ));
					#line 69 "src/haxe/Timer.hx"
					break;
				}
				
				
				case 1281093634:
				{
					#line 58 "src/haxe/Timer.hx"
					this.stop();
					#line 58 "src/haxe/Timer.hx"
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 58 "src/haxe/Timer.hx"
			return default(object);
			
		}
		
		
		/// <summary>
		/// Adds only the data fields run and timer, then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("run");
			baseArr.push("timer");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// Shared no-op default for run: takes no arguments and returns null, with one instance kept in
	/// __hx_current.
	/// </summary>
	public class Timer___hx_ctor_haxe_Timer_27__Fun : haxe.lang.Function
	{
		public    Timer___hx_ctor_haxe_Timer_27__Fun() : base(0, 0)
		{
		}
		
		
		public override   object __hx_invoke0_o()
		{
			#line 27 "src/haxe/Timer.hx"
			return default(object);
		}
		
		
		public static  haxe.Timer___hx_ctor_haxe_Timer_27__Fun __hx_current;
		
	}
}
