/*
 * Keeps the clock for a symbol's win animation and produces its values: a scale that eases up,
 * holds and eases back down, and a colour multiplier that pulses three times in the middle.
 * Callers feed the time with setTime and call start to fix the run's start and end from that time.
 * On each frame they then call updateAnimationStep until isCanBeFinished is true, and then call
 * stop. All times are milliseconds, taken from TimeSpan.TotalMilliseconds. The reflection
 * overrides let the haxe.lang runtime read and write these fields by name hash.
 */
using haxe.lang;
using System;

namespace lorvinor.gametable.slotMachine.slotGame.reels.render{
	public class SymbolAnimationModel : haxe.lang.HxObject {
		
		public SymbolAnimationModel(haxe.lang.EmptyObject empty) {
		}
		
		
		public SymbolAnimationModel() {
			unchecked {
				lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel.__hx_ctor_pf_gametable_slotMachine_slotGame_reels_render_SymbolAnimationModel(this);
			}
		}
		
		
		/// <summary>
		/// With these defaults a run lasts 2500 ms: 500 ms of scaling up, 1500 ms of blinking at
		/// full size, and 500 ms of scaling down. scaleValue and colorMultiplier start at 0 and
		/// only updateAnimationStep changes them.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_reels_render_SymbolAnimationModel(lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel __hx_this) {
			unchecked {
				__hx_this.started = false;
				__hx_this.blink = true;
				__hx_this.scale = 0.16;
				__hx_this.scaleValue = 0;
				__hx_this.colorMultiplier = 0;
				__hx_this.blinkingStart = 500;
				__hx_this.animationTime = 2500;
				__hx_this.currentTime = 0;
				__hx_this.endTime = 0;
				__hx_this.startTime = 0;
			}
		}
		
		
		/// <summary>
		/// Quadratic ease-in-out mapping 0..1 to 0..1. The input is doubled; the first half follows
		/// 0.5·k² and the second half mirrors it. For an input of 0.25 the doubled value is 0.5,
		/// giving 0.125; an input of 0.5 gives 0.5, and 1 gives 1.
		/// </summary>
		public static double upEase(double k) {
			unchecked {
				if ((k = k * 2) < 1) {
					return 0.5 * k * k;
				}
				
				return -0.5 * ((k - 1) * (k - 3) - 1);
			}
		}
		
		
		/// <summary>
		/// Cubic ease-in-out mapping 0..1 to 0..1. The ratio is doubled. Below 1 the result is
		/// 0.5·r³; otherwise it is 0.5·((r−2)³ + 2), because b and ratio both hold r−2 after the
		/// subtraction. For 0.75 the doubled value 1.5 gives 0.5·(−0.125 + 2) = 0.9375.
		/// </summary>
		public static double downEase(double ratio) {
			unchecked {
				if ((ratio /= 0.5) < 1) {
					return (0.5 * ratio * ratio * ratio);
				}
				
				double a = 0.5;
				double b = (ratio -= 2);
				return (a * (b * ratio * ratio + 2));
			}
		}
		
		
		/// <summary>
		/// Linear position of t between start and end, clamped to 0..1. Equal bounds return 1
		/// instead of dividing by zero. For t = 1250, start = 1000 and end = 1500 the result is
		/// 0.5.
		/// </summary>
		public static double ratio(double t, double start, double end) {
			unchecked {
				if (start == end) {
					return 1;
				}
				
				if (t <= start) {
					return 0;
				}
				
				if (t >= end) {
					return 1;
				}
				
				return (t - start) / (end - start);
			}
		}
		
		
		public virtual void updateAnimationStep() {
			unchecked {
				// blinkingStart sets the length of both the rise and fall windows and the margin
				// on each side of the blinking window.
				double totalAnimationTime = this.blinkingStart;
				double animationCenter = this.startTime + this.blinkingStart;
				double upRatio = global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel.ratio(this.currentTime, this.startTime, animationCenter);
				// downRatio stays 0 until the last 500 ms, so through the middle the delta is
				// upEase(1) − downEase(0) = 1.
				double downRatio = global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel.ratio(this.currentTime, (this.endTime - totalAnimationTime), this.endTime);
				// When scale is 0, scaleValue keeps whatever it held before.
				if (this.scale != 0) {
					double scaleDelta = (global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel.upEase(upRatio) - global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel.downEase(downRatio));
					// With scale 0.16, at 250 ms after start upRatio is 0.5 and upEase gives 0.5,
					// so scaleValue is 1.08. In the middle it is 1.16, and at the end it is 1.
					this.scaleValue = 1 + this.scale * scaleDelta;
				}
				
				if (this.blink) {
					// The blinking window runs from 500 ms after start to 500 ms before end.
					// Multiplying its 0..1 ratio by 6π gives three sine periods, and clamping the
					// negative halves to 0 leaves three bright pulses. At a ratio of 1/12, which
					// is 125 ms into the window, the sine is 1 and colorMultiplier reaches its
					// maximum of 0.5.
					double animationCenterRatio = global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel.ratio(this.currentTime, this.startTime + totalAnimationTime, this.endTime - totalAnimationTime);
					double colorAmplitude = global::System.Math.Sin(((double) (animationCenterRatio * global::System.Math.PI * 3.0 * 2) ));
					if (colorAmplitude < 0) {
						colorAmplitude = 0;
					}
					
					this.colorMultiplier = (colorAmplitude / 2.0);
				}
				
			}
		}
		
		
		/// <summary>
		/// Must be called before start and before each update, because both read currentTime.
		/// </summary>
		public virtual void setTime(global::System.TimeSpan time) {
			unchecked {
				this.currentTime = time.TotalMilliseconds;
			}
		}
		
		
		/// <summary>
		/// Clears only the flag; scaleValue and colorMultiplier keep their last values.
		/// </summary>
		public virtual void stop() {
			unchecked {
				this.started = false;
			}
		}
		
		
		/// <summary>
		/// Stamps the run from the last time given to setTime, so endTime is that time plus
		/// animationTime.
		/// </summary>
		public virtual void start() {
			unchecked {
				this.started = true;
				this.startTime = this.currentTime;
				this.endTime = (this.startTime + this.animationTime);
			}
		}
		
		
		/// <summary>
		/// False while stopped even if the time is past endTime, so a stopped model never reports
		/// that it can finish again.
		/// </summary>
		public virtual bool isCanBeFinished() {
			unchecked {
				return ( this.started && ( this.currentTime >= this.endTime ) );
			}
		}
		
		
		/// <summary>
		/// Only the double fields are matched; started and blink fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2026819210:
					{
						this.scale = ((double) (value) );
						return value;
					}
					
					
					case 1391209607:
					{
						this.scaleValue = ((double) (value) );
						return value;
					}
					
					
					case 1350637252:
					{
						this.colorMultiplier = ((double) (value) );
						return value;
					}
					
					
					case 813142396:
					{
						this.blinkingStart = ((double) (value) );
						return value;
					}
					
					
					case 1061730609:
					{
						this.animationTime = ((double) (value) );
						return value;
					}
					
					
					case 93234406:
					{
						this.currentTime = ((double) (value) );
						return value;
					}
					
					
					case 790726024:
					{
						this.endTime = ((double) (value) );
						return value;
					}
					
					
					case 99632527:
					{
						this.startTime = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 890972481:
					{
						this.started = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 888664412:
					{
						this.blink = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2026819210:
					{
						this.scale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1391209607:
					{
						this.scaleValue = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1350637252:
					{
						this.colorMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 813142396:
					{
						this.blinkingStart = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1061730609:
					{
						this.animationTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 93234406:
					{
						this.currentTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 790726024:
					{
						this.endTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 99632527:
					{
						this.startTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names yield a Closure bound to this instance; field names return the current
		/// value boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1421743675:
					{
						return new global::haxe.lang.Closure(this, "isCanBeFinished", 1421743675);
					}
					
					
					case 67859554:
					{
						return new global::haxe.lang.Closure(this, "start", 67859554);
					}
					
					
					case 1281093634:
					{
						return new global::haxe.lang.Closure(this, "stop", 1281093634);
					}
					
					
					case 310447311:
					{
						return new global::haxe.lang.Closure(this, "setTime", 310447311);
					}
					
					
					case 1378798759:
					{
						return new global::haxe.lang.Closure(this, "updateAnimationStep", 1378798759);
					}
					
					
					case 890972481:
					{
						return this.started;
					}
					
					
					case 888664412:
					{
						return this.blink;
					}
					
					
					case 2026819210:
					{
						return this.scale;
					}
					
					
					case 1391209607:
					{
						return this.scaleValue;
					}
					
					
					case 1350637252:
					{
						return this.colorMultiplier;
					}
					
					
					case 813142396:
					{
						return this.blinkingStart;
					}
					
					
					case 1061730609:
					{
						return this.animationTime;
					}
					
					
					case 93234406:
					{
						return this.currentTime;
					}
					
					
					case 790726024:
					{
						return this.endTime;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2026819210:
					{
						return this.scale;
					}
					
					
					case 1391209607:
					{
						return this.scaleValue;
					}
					
					
					case 1350637252:
					{
						return this.colorMultiplier;
					}
					
					
					case 813142396:
					{
						return this.blinkingStart;
					}
					
					
					case 1061730609:
					{
						return this.animationTime;
					}
					
					
					case 93234406:
					{
						return this.currentTime;
					}
					
					
					case 790726024:
					{
						return this.endTime;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// isCanBeFinished returns its bool, and the void methods return null. setTime unboxes its
		/// argument as TimeSpan, so any other type fails the cast.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1421743675:
					{
						return this.isCanBeFinished();
					}
					
					
					case 67859554:
					{
						this.start();
						break;
					}
					
					
					case 1281093634:
					{
						this.stop();
						break;
					}
					
					
					case 310447311:
					{
						this.setTime(((global::System.TimeSpan) (dynargs[0]) ));
						break;
					}
					
					
					case 1378798759:
					{
						this.updateAnimationStep();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// These names come before any the base class appends.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("started");
				baseArr.push("blink");
				baseArr.push("scale");
				baseArr.push("scaleValue");
				baseArr.push("colorMultiplier");
				baseArr.push("blinkingStart");
				baseArr.push("animationTime");
				baseArr.push("currentTime");
				baseArr.push("endTime");
				baseArr.push("startTime");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Set by start from currentTime.
		/// </summary>
		public double startTime;
		
		public double endTime;
		
		/// <summary>
		/// Last value from setTime, in milliseconds.
		/// </summary>
		public double currentTime;
		
		public double animationTime;
		
		public double blinkingStart;
		
		/// <summary>
		/// Between 0 and 0.5 once updated, and used by the render node as the colour offset factor.
		/// </summary>
		public double colorMultiplier;
		
		/// <summary>
		/// Equals 1 plus scale times the eased delta; 1 means natural size.
		/// </summary>
		public double scaleValue;
		
		/// <summary>
		/// Peak extra size as a fraction: 0.16 makes the symbol 16 percent larger.
		/// </summary>
		public double scale;
		
		/// <summary>
		/// When false, colorMultiplier is not recomputed.
		/// </summary>
		public bool blink;
		
		public bool started;
		
	}
}
