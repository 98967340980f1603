/*
 * Keeps the running state of a prize increase animation: start timestamp, start and final amounts,
 * per-interval increase, interval length and a visibleRigntNow flag. A state is built either from
 * a PrizeIncreaseAnimationParams through initFromParams, or by a coma.mapper DataMapper calling
 * __mapFrom with a data object. __mapFrom fills only the fields that the data object carries.
 * Hash-keyed accessors let the Haxe runtime read and write the same six fields by name.
 */
namespace lorvinor.leagues.prize.increaseanimation {
	using System;
	using haxe.lang;

	public class PrizeIncreaseAnimationState : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public PrizeIncreaseAnimationState(global::haxe.lang.EmptyObject empty) {
		}

		public PrizeIncreaseAnimationState() {
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState.__hx_ctor_pf_leagues_prize_increaseanimation_PrizeIncreaseAnimationState(this);
		}

		public static void __hx_ctor_pf_leagues_prize_increaseanimation_PrizeIncreaseAnimationState(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState __hx_this) {
		}

		/// <summary>
		/// Copies the five shared fields into a new state. totalDuration, intervalsCount and
		/// increaseAmountAnimationDuration are not carried over, and visibleRigntNow stays false. A
		/// null params throws NullReferenceException on the first field read.
		/// </summary>
		public static global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState initFromParams(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams @params) {
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state = new global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState();
			state.startTimeStamp = @params.startTimeStamp;
			state.startAmount = @params.startAmount;
			state.finalAmount = @params.finalAmount;
			state.intervalDuration = @params.intervalDuration;
			state.increaseAmountForInterval = @params.increaseAmountForInterval;
			return state;
		}

		public double startTimeStamp;
		public double startAmount;
		public double finalAmount;
		public double increaseAmountForInterval;
		public int intervalDuration;
		/// <summary>
		/// The only field with no counterpart in PrizeIncreaseAnimationParams. In this class it is
		/// written only by __mapFrom and __hx_setField.
		/// </summary>
		public bool visibleRigntNow;
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "startTimeStamp")) {
				this.startTimeStamp = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "startTimeStamp")) ));
			}
			
			if (global::Reflect.hasField(__data, "startAmount")) {
				this.startAmount = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "startAmount")) ));
			}
			
			if (global::Reflect.hasField(__data, "finalAmount")) {
				this.finalAmount = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "finalAmount")) ));
			}
			
			if (global::Reflect.hasField(__data, "increaseAmountForInterval")) {
				this.increaseAmountForInterval = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "increaseAmountForInterval")) ));
			}
			
			if (global::Reflect.hasField(__data, "intervalDuration")) {
				this.intervalDuration = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "intervalDuration"));
			}
			
			if (global::Reflect.hasField(__data, "visibleRigntNow")) {
				this.visibleRigntNow = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "visibleRigntNow"));
			}
			
		}


		/// <summary>
		/// Empty, so the mapper's resolve step changes nothing on this type.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}

		/// <summary>
		/// Numeric setter for the five numeric fields, with intervalDuration truncated by its cast.
		/// visibleRigntNow has no case, so its hash reaches the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 1752076729:
				{
					this.intervalDuration = ((int) (@value) );
					return @value;
				}

				case 329808980:
				{
					this.increaseAmountForInterval = @value;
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

				case 1480004596:
				{
					this.startTimeStamp = @value;
					return @value;
				}

				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
			}
		}


		/// <summary>
		/// Boxed setter covering all six fields, including visibleRigntNow through Runtime.toBool.
		/// It returns the value it was given.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 840026162:
				{
					this.visibleRigntNow = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}

				case 1752076729:
				{
					this.intervalDuration = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}

				case 329808980:
				{
					this.increaseAmountForInterval = global::haxe.lang.Runtime.toDouble(@value);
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

				case 1480004596:
				{
					this.startTimeStamp = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}

				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
			}
		}


		/// <summary>
		/// The two mapper-method hashes return Closures bound to this, so __mapFrom and
		/// __resolveFrom can be fetched as values. The six fields come back boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
				}

				case 705473286:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
				}

				case 840026162:
				{
					return this.visibleRigntNow;
				}

				case 1752076729:
				{
					return this.intervalDuration;
				}

				case 329808980:
				{
					return this.increaseAmountForInterval;
				}

				case 463987182:
				{
					return this.finalAmount;
				}

				case 1290366938:
				{
					return this.startAmount;
				}

				case 1480004596:
				{
					return this.startTimeStamp;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}


		/// <summary>
		/// Double getter for the numeric fields only; intervalDuration widens from int.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1752076729:
				{
					return ((double) (this.intervalDuration) );
				}

				case 329808980:
				{
					return this.increaseAmountForInterval;
				}

				case 463987182:
				{
					return this.finalAmount;
				}

				case 1290366938:
				{
					return this.startAmount;
				}

				case 1480004596:
				{
					return this.startTimeStamp;
				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}


		/// <summary>
		/// Routes dynamic calls to the two mapper methods, taking the DataMapper from dynargs[0]
		/// and the data from dynargs[1]. Both methods are void, so null is returned after the
		/// break.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}

				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			
			return null;
		}


		/// <summary>
		/// Lists the six field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("visibleRigntNow");
			baseArr.push("intervalDuration");
			baseArr.push("increaseAmountForInterval");
			baseArr.push("finalAmount");
			baseArr.push("startAmount");
			baseArr.push("startTimeStamp");
			base.__hx_getFields(baseArr);
		}

	} // end PrizeIncreaseAnimationState
} // end namespace lorvinor.leagues.prize.increaseanimation
