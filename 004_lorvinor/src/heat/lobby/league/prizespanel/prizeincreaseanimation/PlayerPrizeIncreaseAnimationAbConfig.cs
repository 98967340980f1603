
/*
 * Reads six prize animation settings from the A/B test provider once, in the constructor, and
 * converts each into the unit its field stores. Percentages become fractions, seconds become
 * milliseconds, and per-second speed becomes per-millisecond. After construction the fields change
 * only through direct writes or the dynamic setters; the provider is never consulted again. The
 * __hx_* overrides let the runtime read and write the six fields by hash and call the four
 * converters. The _f variants carry values as double, and the int fields are truncated on write.
 */
namespace heat.lobby.league.prizespanel.prizeincreaseanimation {
	public class PlayerPrizeIncreaseAnimationAbConfig : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig {
		/// <summary>
		/// Skips the provider entirely, so all six fields stay at zero.
		/// </summary>
		public PlayerPrizeIncreaseAnimationAbConfig(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Each field is filled from one provider getter passed through one converter, in field
		/// order.
		/// </summary>
		public PlayerPrizeIncreaseAnimationAbConfig(global::lorvinor.data.providers.ABTestProvider abTestProvider) {
			unchecked {
				#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				// Stored as returned, with no unit conversion.
				this.minPrizeDecreaseAmount = abTestProvider.getPlayerPrizeMinDecreaseValue();
				#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				// Whole percent to fraction, e.g. 15 becomes 0.15.
				this.prizeDecreasePercentage = this.convertPercentToNumber(abTestProvider.getPrizePoolDecreasePercentage());
				#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				// Hundredths of a percent to fraction, e.g. 250 becomes 0.025.
				this.increasePercentageToShowAnimation = this.convertHundredthPercentToNumber(abTestProvider.getPrizePoolIncreaseHundredthPercentage());
				#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				// Amount per second to amount per millisecond, e.g. 500 becomes 0.5.
				this.minAnimationSpeed = this.convertAmountPerSecondsToAmountPerMiliseconds(abTestProvider.getPrizePoolMinAnimSpeed());
				#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				// Seconds to milliseconds, e.g. 3 becomes 3000.
				this.maxAnimationDuration = this.covertSeconsToMiliseconds(abTestProvider.getPrizePoolMaxAnimDuration());
				#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				// Same conversion as the duration, e.g. 2 seconds becomes 2000.
				this.timeGapBetweenIntervals = this.covertSeconsToMiliseconds(abTestProvider.getPrizePoolIncreaseTimeGap());
			}
		}
		
		
		/// <summary>
		/// Integer multiply inside unchecked, so inputs above 2147483 wrap around instead of
		/// throwing. Negative seconds stay negative.
		/// </summary>
		public virtual int covertSeconsToMiliseconds(int seconds) {
			unchecked {
				#line 18 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				return seconds * 1000;
			}
		}
		
		
		/// <summary>
		/// Scales by 0.01 in floating point, so 100 gives 1.0 and the result may carry tiny
		/// rounding error.
		/// </summary>
		public virtual double convertPercentToNumber(int percent) {
			unchecked {
				#line 22 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				return ( ((double) (percent) )) * 0.01;
			}
		}
		
		
		/// <summary>
		/// Divides by 1000.0 and keeps the fraction, e.g. 1 per second gives 0.001 per millisecond.
		/// </summary>
		public virtual double convertAmountPerSecondsToAmountPerMiliseconds(double value) {
			unchecked {
				#line 27 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				return value / 1000.0;
			}
		}
		
		
		/// <summary>
		/// Divides by 10000.0, since one hundredth of a percent is 1/10000. So 10000 gives 1.0.
		/// </summary>
		public virtual double convertHundredthPercentToNumber(int value) {
			unchecked {
				#line 32 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				return ( ((double) (value) )) / 10000.0;
			}
		}
		
		
		/// <summary>
		/// Double-typed dynamic write. The four double fields take value as is. The two int fields
		/// are cast with (int), which truncates toward zero, so 2.9 becomes 2. The original double
		/// is still returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 466907286:
					{
						#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.minPrizeDecreaseAmount = ((double) (value) );
						#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 383344714:
					{
						#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.prizeDecreasePercentage = ((double) (value) );
						#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 1815020976:
					{
						#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.increasePercentageToShowAnimation = ((double) (value) );
						#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 882027285:
					{
						#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.minAnimationSpeed = ((double) (value) );
						#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 2104351540:
					{
						#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.maxAnimationDuration = ((int) (value) );
						#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 1664378319:
					{
						#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.timeGapBetweenIntervals = ((int) (value) );
						#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 466907286:
					{
						#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.minPrizeDecreaseAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 383344714:
					{
						#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.prizeDecreasePercentage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 1815020976:
					{
						#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.increasePercentageToShowAnimation = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 882027285:
					{
						#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.minAnimationSpeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 2104351540:
					{
						#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.maxAnimationDuration = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return value;
					}
					
					
					case 1664378319:
					{
						#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						this.timeGapBetweenIntervals = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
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
		/// Dynamic read. Converter hashes return Closures bound to this instance, and field hashes
		/// return the boxed current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2135140890:
					{
						#line 32 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return new global::haxe.lang.Closure(this, "convertHundredthPercentToNumber", 2135140890);
					}
					
					
					case 798400265:
					{
						#line 27 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return new global::haxe.lang.Closure(this, "convertAmountPerSecondsToAmountPerMiliseconds", 798400265);
					}
					
					
					case 604181974:
					{
						#line 22 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return new global::haxe.lang.Closure(this, "convertPercentToNumber", 604181974);
					}
					
					
					case 1844380715:
					{
						#line 18 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return new global::haxe.lang.Closure(this, "covertSeconsToMiliseconds", 1844380715);
					}
					
					
					case 466907286:
					{
						#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.minPrizeDecreaseAmount;
					}
					
					
					case 383344714:
					{
						#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.prizeDecreasePercentage;
					}
					
					
					case 1815020976:
					{
						#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.increasePercentageToShowAnimation;
					}
					
					
					case 882027285:
					{
						#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.minAnimationSpeed;
					}
					
					
					case 2104351540:
					{
						#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.maxAnimationDuration;
					}
					
					
					case 1664378319:
					{
						#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.timeGapBetweenIntervals;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Double-typed dynamic read, in which the two int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 466907286:
					{
						#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.minPrizeDecreaseAmount;
					}
					
					
					case 383344714:
					{
						#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.prizeDecreasePercentage;
					}
					
					
					case 1815020976:
					{
						#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.increasePercentageToShowAnimation;
					}
					
					
					case 882027285:
					{
						#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.minAnimationSpeed;
					}
					
					
					case 2104351540:
					{
						#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return ( (( double)(this.maxAnimationDuration) ) );
					}
					
					
					case 1664378319:
					{
						#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return ( (( double)(this.timeGapBetweenIntervals) ) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call of a converter. dynargs[0] is converted to int or double first, and the
		/// result is returned boxed.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 2135140890:
					{
						#line 32 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.convertHundredthPercentToNumber(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 798400265:
					{
						#line 27 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.convertAmountPerSecondsToAmountPerMiliseconds(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case 604181974:
					{
						#line 22 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.convertPercentToNumber(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1844380715:
					{
						#line 18 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
						return this.covertSeconsToMiliseconds(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Pushes the six field names in reverse declaration order, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 15 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				baseArr.push("timeGapBetweenIntervals");
				#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				baseArr.push("maxAnimationDuration");
				#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				baseArr.push("minAnimationSpeed");
				#line 12 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				baseArr.push("increasePercentageToShowAnimation");
				#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				baseArr.push("prizeDecreasePercentage");
				#line 10 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationAbConfig.hx"
				baseArr.push("minPrizeDecreaseAmount");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Copied straight from the provider.
		/// </summary>
		public double minPrizeDecreaseAmount;
		
		/// <summary>
		/// Fraction, where 1.0 means 100 percent.
		/// </summary>
		public double prizeDecreasePercentage;
		
		/// <summary>
		/// Fraction derived from hundredths of a percent.
		/// </summary>
		public double increasePercentageToShowAnimation;
		
		/// <summary>
		/// Amount per millisecond.
		/// </summary>
		public double minAnimationSpeed;
		
		/// <summary>
		/// Milliseconds.
		/// </summary>
		public int maxAnimationDuration;
		
		/// <summary>
		/// Milliseconds.
		/// </summary>
		public int timeGapBetweenIntervals;
	}
}
