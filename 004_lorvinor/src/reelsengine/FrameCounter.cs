/*
 * Estimates frames per second by summing elapsed milliseconds over a set number of update calls
 * and dividing 1000 by the average frame time. Each update adds to a running span and a frame
 * counter. Once the counter reaches the sample count, update recomputes currentFPS, caps it at 60
 * and resets both accumulators, so the reading changes once per window. Between windows currentFPS
 * keeps its last value, starting at 60. The remaining overrides let the dynamic runtime read,
 * write and call the fields, the frameSampleCount property and update by name hash.
 */
using System;


namespace reelsengine {
	public class FrameCounter : haxe.lang.HxObject, evtero.IUpdateable, haxe.lang.IHxObject {
		/// <summary>
		/// Runs no initializer, so currentFPS starts at 0 rather than 60 and the sample count at 0.
		/// </summary>
		public FrameCounter(haxe.lang.EmptyObject empty) {
		}
		
		public FrameCounter(int frameSampleCount) {
			unchecked {
				#line 22 "src/reelsengine/FrameCounter.hx"
				global::reelsengine.FrameCounter.__hx_ctor_reelsengine_FrameCounter(this, frameSampleCount);
			}
			#line default
		}
		
		/// <summary>
		/// Zeroes every field first, then stores the sample count and seeds currentFPS with 60.
		/// Readers therefore see the capped maximum until the first window ends. update reads
		/// neither active nor updateOrder.
		/// </summary>
		public static void __hx_ctor_reelsengine_FrameCounter(global::reelsengine.FrameCounter __hx_this, int frameSampleCount) {
			unchecked {
				#line 8 "src/reelsengine/FrameCounter.hx"
				__hx_this._frameCounter = 0;
				#line 11 "src/reelsengine/FrameCounter.hx"
				__hx_this._span = 0.0;
				#line 15 "src/reelsengine/FrameCounter.hx"
				__hx_this._frameSampleCount = 0;
				#line 12 "src/reelsengine/FrameCounter.hx"
				__hx_this.updateOrder = 0;
				#line 6 "src/reelsengine/FrameCounter.hx"
				__hx_this.active = false;
				#line 14 "src/reelsengine/FrameCounter.hx"
				__hx_this.currentFPS = 0.0;
				#line 24 "src/reelsengine/FrameCounter.hx"
				__hx_this._frameSampleCount = frameSampleCount;
				#line 25 "src/reelsengine/FrameCounter.hx"
				__hx_this.currentFPS = 60.0;
			}
			#line default
		}
		
		
		/// <summary>
		/// Last computed rate in frames per second; once update sets it, it is never above 60.
		/// </summary>
		public double currentFPS;
		
		public bool active;
		
		public int updateOrder;
		
		/// <summary>
		/// Number of updates per averaging window. A value of zero or less makes every update close
		/// a window, because the counter is at least 1 when compared.
		/// </summary>
		public int _frameSampleCount;
		
		/// <summary>
		/// Milliseconds accumulated in the current window.
		/// </summary>
		public double _span;
		
		/// <summary>
		/// Updates counted in the current window; it is the divisor for _span.
		/// </summary>
		public int _frameCounter;
		
		/// <summary>
		/// Must be called once per frame for the average to mean frames per second. Each call adds
		/// that frame's time and closes the window when the count is reached.
		/// </summary>
		public virtual void update(global::Evtero.GameTime time) {
			unchecked {
				#line 29 "src/reelsengine/FrameCounter.hx"
				// Converts the frame's elapsed seconds to milliseconds before adding, so _span and
				// averageSpan are in ms and 1000 divided by them gives frames per second.
				double tmp = ((double) (this._span) ) + ((double) (time.ElapsedTime.TotalSeconds * 1000.0) );
				#line 29 "src/reelsengine/FrameCounter.hx"
				this._span = ((double) (tmp) );
				#line 29 "src/reelsengine/FrameCounter.hx"
				global::reelsengine.FrameCounter _g = this;
				#line 30 "src/reelsengine/FrameCounter.hx"
				// The increment comes before the comparison. With a sample count of 10, the tenth
				// update computes the rate over exactly 10 frames.
				int tmp1 = ((int) (_g._frameCounter + 1) );
				#line 30 "src/reelsengine/FrameCounter.hx"
				_g._frameCounter = ((int) (tmp1) );
				#line 30 "src/reelsengine/FrameCounter.hx"
				if (tmp1 >= ((int) (this.get_frameSampleCount()) )) {
					#line 32 "src/reelsengine/FrameCounter.hx"
					// Example: 10 frames of 20 ms give a _span of 200, an averageSpan of 20 and an
					// fps of 1000 / 20 = 50. Ten frames of 10 ms give 100, which the cap below
					// lowers to 60.
					double averageSpan = ((double) (this._span) ) / ((double) (this._frameCounter) );
					#line 32 "src/reelsengine/FrameCounter.hx"
					double fps = 1000.0;
					#line 32 "src/reelsengine/FrameCounter.hx"
					// If every frame in the window reported zero time, averageSpan is 0 and this
					// test still passes. Then 1000 / 0 yields positive infinity, and the cap below
					// turns it into 60.
					if (averageSpan > double.MinValue) {
						#line 32 "src/reelsengine/FrameCounter.hx"
						fps /= averageSpan;
					}
					#line 32 "src/reelsengine/FrameCounter.hx"
					this.currentFPS = ( fps > 60.0 ) ? 60.0 : fps;
					#line 36 "src/reelsengine/FrameCounter.hx"
					// Both accumulators reset together so the next window starts from nothing.
					// Resetting only one would mix frames from two windows into the next average.
					this._frameCounter = 0;
					#line 37 "src/reelsengine/FrameCounter.hx"
					double value = 0.0;
					#line 37 "src/reelsengine/FrameCounter.hx"
					this._span = ((double) (value) );
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns the backing field; update calls this getter rather than reading
		/// _frameSampleCount directly.
		/// </summary>
		public virtual int get_frameSampleCount() {
			unchecked {
				#line 23 "src/reelsengine/FrameCounter.hx"
				return this._frameSampleCount;
			}
			#line default
		}
		
		
		/// <summary>
		/// Writes the numeric fields directly, truncating the double for the int fields, and hands
		/// unknown hashes to the base class. Writing _frameCounter or _span here changes the
		/// average of the window in progress.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 542310702:
					{
						#line 70 "src/reelsengine/FrameCounter.hx"
						this._frameCounter = ((int) (value) );
						#line 70 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 2137650857:
					{
						#line 74 "src/reelsengine/FrameCounter.hx"
						this._span = ((double) (value) );
						#line 74 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 2059063159:
					{
						#line 71 "src/reelsengine/FrameCounter.hx"
						this._frameSampleCount = ((int) (value) );
						#line 71 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 448354757:
					{
						#line 73 "src/reelsengine/FrameCounter.hx"
						this.updateOrder = ((int) (value) );
						#line 73 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 1193832752:
					{
						#line 76 "src/reelsengine/FrameCounter.hx"
						this.currentFPS = ((double) (value) );
						#line 76 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					default:
					{
						#line 30 "src/reelsengine/FrameCounter.hx"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				#line 30 "src/reelsengine/FrameCounter.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Object-typed setter that also covers active, converting through Runtime.toBool. A new
		/// _frameSampleCount takes effect at the next update's comparison, even mid-window.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 542310702:
					{
						#line 70 "src/reelsengine/FrameCounter.hx"
						this._frameCounter = global::haxe.lang.Runtime.toInt(value);
						#line 70 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 2137650857:
					{
						#line 74 "src/reelsengine/FrameCounter.hx"
						this._span = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 74 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 2059063159:
					{
						#line 71 "src/reelsengine/FrameCounter.hx"
						this._frameSampleCount = global::haxe.lang.Runtime.toInt(value);
						#line 71 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 448354757:
					{
						#line 73 "src/reelsengine/FrameCounter.hx"
						this.updateOrder = global::haxe.lang.Runtime.toInt(value);
						#line 73 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 373703110:
					{
						#line 72 "src/reelsengine/FrameCounter.hx"
						this.active = global::haxe.lang.Runtime.toBool(value);
						#line 72 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					case 1193832752:
					{
						#line 76 "src/reelsengine/FrameCounter.hx"
						this.currentFPS = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 76 "src/reelsengine/FrameCounter.hx"
						return value;
					}
					
					
					default:
					{
						#line 30 "src/reelsengine/FrameCounter.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				#line 30 "src/reelsengine/FrameCounter.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// The two method hashes return bound Closures. Hash 1648353560 reads frameSampleCount
		/// through its getter rather than the backing field.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 11159073:
					{
						#line 23 "src/reelsengine/FrameCounter.hx"
						return new global::haxe.lang.Closure(this, "get_frameSampleCount", 11159073);
					}
					
					
					case 117802505:
					{
						#line 28 "src/reelsengine/FrameCounter.hx"
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 542310702:
					{
						#line 70 "src/reelsengine/FrameCounter.hx"
						return this._frameCounter;
					}
					
					
					case 2137650857:
					{
						#line 74 "src/reelsengine/FrameCounter.hx"
						return this._span;
					}
					
					
					case 2059063159:
					{
						#line 71 "src/reelsengine/FrameCounter.hx"
						return this._frameSampleCount;
					}
					
					
					case 448354757:
					{
						#line 73 "src/reelsengine/FrameCounter.hx"
						return this.updateOrder;
					}
					
					
					case 373703110:
					{
						#line 72 "src/reelsengine/FrameCounter.hx"
						return this.active;
					}
					
					
					case 1193832752:
					{
						#line 76 "src/reelsengine/FrameCounter.hx"
						return this.currentFPS;
					}
					
					
					case 1648353560:
					{
						#line 69 "src/reelsengine/FrameCounter.hx"
						return this.get_frameSampleCount();
					}
					
					
					default:
					{
						#line 30 "src/reelsengine/FrameCounter.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 30 "src/reelsengine/FrameCounter.hx"
			}
			#line default
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 542310702:
					{
						#line 70 "src/reelsengine/FrameCounter.hx"
						return ((double) (this._frameCounter) );
					}
					
					
					case 2137650857:
					{
						#line 74 "src/reelsengine/FrameCounter.hx"
						return this._span;
					}
					
					
					case 2059063159:
					{
						#line 71 "src/reelsengine/FrameCounter.hx"
						return ((double) (this._frameSampleCount) );
					}
					
					
					case 448354757:
					{
						#line 73 "src/reelsengine/FrameCounter.hx"
						return ((double) (this.updateOrder) );
					}
					
					
					case 1193832752:
					{
						#line 76 "src/reelsengine/FrameCounter.hx"
						return this.currentFPS;
					}
					
					
					case 1648353560:
					{
						#line 69 "src/reelsengine/FrameCounter.hx"
						return ((double) (this.get_frameSampleCount()) );
					}
					
					
					default:
					{
						#line 30 "src/reelsengine/FrameCounter.hx"
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				#line 30 "src/reelsengine/FrameCounter.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// update returns nothing, so its case breaks out of the switch and the method returns
		/// null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 11159073:
					{
						#line 23 "src/reelsengine/FrameCounter.hx"
						return this.get_frameSampleCount();
					}
					
					
					case 117802505:
					{
						#line 28 "src/reelsengine/FrameCounter.hx"
						this.update(( (global::Evtero.GameTime) (dynargs[0]) ));
						#line 28 "src/reelsengine/FrameCounter.hx"
						break;
					}
					
					
					default:
					{
						#line 30 "src/reelsengine/FrameCounter.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line 30 "src/reelsengine/FrameCounter.hx"
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// Lists the backing fields, plus the frameSampleCount property name, ahead of the base
		/// class's own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("_frameCounter");
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("_span");
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("_frameSampleCount");
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("updateOrder");
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("active");
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("currentFPS");
				#line 30 "src/reelsengine/FrameCounter.hx"
				baseArr.push("frameSampleCount");
				#line 30 "src/reelsengine/FrameCounter.hx"
				{
					#line 30 "src/reelsengine/FrameCounter.hx"
					base.__hx_getFields(baseArr);
				}
				
			}
			#line default
		}
		
	}
}
