/*
 * Describes one prize-amount increase animation through public fields: start and final amounts, a
 * start timestamp, several durations, an interval count and the amount added per interval. Nothing
 * in this class computes these values; they are assigned from outside.
 * PrizeIncreaseAnimationState.initFromParams later copies five of them into a state object. The
 * remaining methods let the Haxe runtime read, write, list and call members by name hash, and
 * toString formats every field as text.
 */
namespace lorvinor.leagues.prize.increaseanimation {
	using System;
	using haxe.lang;

	public class PrizeIncreaseAnimationParams : global::haxe.lang.HxObject {
		/// <summary>
		/// Both constructors leave every field at zero. The EmptyObject constructor runs no
		/// initializer, and the static initializer that the other constructor calls has an empty
		/// body.
		/// </summary>
		public PrizeIncreaseAnimationParams(global::haxe.lang.EmptyObject empty) {
		}

		public PrizeIncreaseAnimationParams() {
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams.__hx_ctor_pf_leagues_prize_increaseanimation_PrizeIncreaseAnimationParams(this);
		}

		public static void __hx_ctor_pf_leagues_prize_increaseanimation_PrizeIncreaseAnimationParams(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams __hx_this) {
		}

		/// <summary>
		/// Amounts and the timestamp are doubles, while the durations and the count are ints.
		/// toString labels totalDuration, intervalDuration and increaseAmountAnimationDuration as
		/// milliseconds.
		/// </summary>
		public double startAmount;
		public double finalAmount;
		public double startTimeStamp;
		public int totalDuration;
		public int intervalsCount;
		public int intervalDuration;
		public double increaseAmountForInterval;
		public int increaseAmountAnimationDuration;

		/// <summary>
		/// Builds one multi-line string from a label plus Runtime.toString of each field, in
		/// declaration order. Each continuation line keeps the literal's leading spaces, and the
		/// three duration fields get a " (ms)" suffix.
		/// </summary>
		public virtual string toString() {
			return ((((((((((((((((((((((((((((((("start amount: " + global::haxe.lang.Runtime.toString(((object) (this.startAmount) )))) + ",\n                final amount: ")) + global::haxe.lang.Runtime.toString(((object) (this.finalAmount) )))) + ",\n                start time stamp: ")) + global::haxe.lang.Runtime.toString(((object) (this.startTimeStamp) )))) + ",\n                total duration: ")) + global::haxe.lang.Runtime.toString(((object) (this.totalDuration) )))) + " (ms),\n                intervals count: ")) + global::haxe.lang.Runtime.toString(((object) (this.intervalsCount) )))) + ",\n                interval duration: ")) + global::haxe.lang.Runtime.toString(((object) (this.intervalDuration) )))) + " (ms)\n                increase amount for interval: ")) + global::haxe.lang.Runtime.toString(((object) (this.increaseAmountForInterval) )))) + ",\n                duration of increase amount animation: ")) + global::haxe.lang.Runtime.toString(((object) (this.increaseAmountAnimationDuration) )))) + " (ms).");
		}

		/// <summary>
		/// Numeric setter. The hash picks the field, int fields take a truncating cast (12.9
		/// becomes 12), and doubles are stored as given. It returns the incoming value, not the
		/// truncated one, and unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 1898536414:
				{
					this.increaseAmountAnimationDuration = ((int) (@value) );
					return @value;
				}

				case 329808980:
				{
					this.increaseAmountForInterval = @value;
					return @value;
				}

				case 1752076729:
				{
					this.intervalDuration = ((int) (@value) );
					return @value;
				}

				case 1619095137:
				{
					this.intervalsCount = ((int) (@value) );
					return @value;
				}

				case 1246855992:
				{
					this.totalDuration = ((int) (@value) );
					return @value;
				}

				case 1480004596:
				{
					this.startTimeStamp = @value;
					return @value;
				}

				case 463987182:
				{
					this.finalAmount = @value;
					return @value;
				}

				case 1290366938:
				{
					this.startAmount = @value;
					return @value;
				}

				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
			}
		}


		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1898536414:
				{
					this.increaseAmountAnimationDuration = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}

				case 329808980:
				{
					this.increaseAmountForInterval = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}

				case 1752076729:
				{
					this.intervalDuration = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}

				case 1619095137:
				{
					this.intervalsCount = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}

				case 1246855992:
				{
					this.totalDuration = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}

				case 1480004596:
				{
					this.startTimeStamp = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}

				case 463987182:
				{
					this.finalAmount = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}

				case 1290366938:
				{
					this.startAmount = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}

				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
			}
		}


		/// <summary>
		/// Boxed getter by hash. The toString hash yields a Closure bound to this instance, so the
		/// method can be fetched as a value and called later. The eight fields come back boxed, and
		/// other hashes defer to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 946786476:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "toString", 946786476)) );
				}

				case 1898536414:
				{
					return this.increaseAmountAnimationDuration;
				}

				case 329808980:
				{
					return this.increaseAmountForInterval;
				}

				case 1752076729:
				{
					return this.intervalDuration;
				}

				case 1619095137:
				{
					return this.intervalsCount;
				}

				case 1246855992:
				{
					return this.totalDuration;
				}

				case 1480004596:
				{
					return this.startTimeStamp;
				}

				case 463987182:
				{
					return this.finalAmount;
				}

				case 1290366938:
				{
					return this.startAmount;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}


		/// <summary>
		/// Double getter for the same eight fields; the int fields widen to double exactly.
		/// toString has no case here, so its hash reaches the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1898536414:
				{
					return ((double) (this.increaseAmountAnimationDuration) );
				}

				case 329808980:
				{
					return this.increaseAmountForInterval;
				}

				case 1752076729:
				{
					return ((double) (this.intervalDuration) );
				}

				case 1619095137:
				{
					return ((double) (this.intervalsCount) );
				}

				case 1246855992:
				{
					return ((double) (this.totalDuration) );
				}

				case 1480004596:
				{
					return this.startTimeStamp;
				}

				case 463987182:
				{
					return this.finalAmount;
				}

				case 1290366938:
				{
					return this.startAmount;
				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}


		/// <summary>
		/// Only the toString hash is handled, and dynargs is ignored; every other call is passed
		/// up.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 946786476:
				{
					return this.toString();
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}


		/// <summary>
		/// Appends this class's eight field names before the base adds its own, so reflection over
		/// an instance lists these first.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("increaseAmountAnimationDuration");
			baseArr.push("increaseAmountForInterval");
			baseArr.push("intervalDuration");
			baseArr.push("intervalsCount");
			baseArr.push("totalDuration");
			baseArr.push("startTimeStamp");
			baseArr.push("finalAmount");
			baseArr.push("startAmount");
			base.__hx_getFields(baseArr);
		}


		/// <summary>
		/// The .NET ToString delegates to toString, so interpolation and debuggers show the same
		/// multi-line text.
		/// </summary>
		public override string ToString() {
			return this.toString();
		}

	} // end PrizeIncreaseAnimationParams
} // end namespace lorvinor.leagues.prize.increaseanimation
