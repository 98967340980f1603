/*
 * Holds one league group's benefit figures: bonus, store and gift multipliers, a gift limit, a
 * minimum prize pool and a highlight flag. It also keeps a shown flag and two signals for when the
 * item is displayed. The public constructor fills everything through the static initializer and
 * turns a missing minimum prize pool into 0. raiseShowEvent emits the show signal and then marks
 * the item shown. The overridden __hx_ methods let the Haxe runtime read, write, list and invoke
 * these members by field-name hash, and they hand unknown hashes to the base class.
 */
namespace heat.leagueinfo.models
{
	using System;

	public class LeagueBenefitsItemModel : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Builds an instance without running the initializer, so every field keeps its default
		/// value, and the show and showNext signals stay null.
		/// </summary>
		public LeagueBenefitsItemModel(global::haxe.lang.EmptyObject empty)
		{
		}


		public LeagueBenefitsItemModel(int leagueGroupId, string leagueGroupName, double specialBonusMultiplier, double storeMultiplier, double giftsMultiplier, int giftsLimit, bool highlighted, global::haxe.lang.Null<double> minPrizePool) : base()
		{
			global::heat.leagueinfo.models.LeagueBenefitsItemModel.__hx_ctor_heat_leagueinfo_models_LeagueBenefitsItemModel(this, leagueGroupId, leagueGroupName, specialBonusMultiplier, storeMultiplier, giftsMultiplier, giftsLimit, highlighted, minPrizePool);
		}


		/// <summary>
		/// Shared initializer called by the public constructor: it creates fresh signals first,
		/// then copies the arguments into fields and starts with shown set to false.
		/// </summary>
		public static void __hx_ctor_heat_leagueinfo_models_LeagueBenefitsItemModel(global::heat.leagueinfo.models.LeagueBenefitsItemModel __hx_this, int leagueGroupId, string leagueGroupName, double specialBonusMultiplier, double storeMultiplier, double giftsMultiplier, int giftsLimit, bool highlighted, global::haxe.lang.Null<double> minPrizePool)
		{
			__hx_this.showNext = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.show = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
			// A null minPrizePool becomes 0.0, so the field never holds a missing value; passing
			// no value stores 0, while passing 150.5 stores 150.5.
			double minPrizePoolValue = (!(minPrizePool).hasValue ? ((double) (0) ) : minPrizePool.@value );
			__hx_this.leagueGroupId = leagueGroupId;
			__hx_this.leagueGroupName = leagueGroupName;
			__hx_this.specialBonusMultiplier = specialBonusMultiplier;
			__hx_this.storeMultiplier = storeMultiplier;
			__hx_this.giftsMultiplier = giftsMultiplier;
			__hx_this.giftsLimit = giftsLimit;
			__hx_this.highlighted = highlighted;
			__hx_this.minPrizePool = minPrizePoolValue;
			__hx_this.shown = false;
		}


		public int leagueGroupId;

		public string leagueGroupName;

		public double specialBonusMultiplier;

		public double storeMultiplier;

		public double giftsMultiplier;

		public int giftsLimit;

		public bool highlighted;

		/// <summary>
		/// After the initializer runs, 0 here covers both an absent minimum prize pool and a real
		/// zero.
		/// </summary>
		public double minPrizePool;

		/// <summary>
		/// False until raiseShowEvent has run at least once; nothing in this class sets it back to
		/// false.
		/// </summary>
		public bool shown;

		/// <summary>
		/// Emitted by raiseShowEvent with its animatedShow argument.
		/// </summary>
		public global::momo.signals.SignalBase1<bool> show;

		/// <summary>
		/// Created by the initializer; this class only exposes it through the reflection accessors
		/// and never emits it.
		/// </summary>
		public global::momo.signals.SignalBase0 showNext;

		/// <summary>
		/// Emits show to its listeners, then sets shown.
		/// </summary>
		public virtual void raiseShowEvent(bool animatedShow)
		{
			this.show.emit(animatedShow);
			// Set after emitting, so if emit calls listeners synchronously they still see shown as
			// false on a first show.
			this.shown = true;
		}


		/// <summary>
		/// Writes numeric fields from a double, matched by the hash of the field name. Only the six
		/// numeric fields are handled here; any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 271109276:
				{
					this.minPrizePool = ((double) (value) );
					return value;
				}

				case 134652344:
				{
					// The C# cast truncates toward zero, so a value of 2.9 stores 2 and -2.9
					// stores -2.
					this.giftsLimit = ((int) (value) );
					return value;
				}

				case 997736420:
				{
					this.giftsMultiplier = ((double) (value) );
					return value;
				}

				case 2027029186:
				{
					this.storeMultiplier = ((double) (value) );
					return value;
				}

				case 680158407:
				{
					this.specialBonusMultiplier = ((double) (value) );
					return value;
				}

				case 1568455947:
				{
					this.leagueGroupId = ((int) (value) );
					return value;
				}

				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}

		}


		/// <summary>
		/// Writes any declared field from an untyped value, converting numbers, booleans and
		/// strings through the Haxe runtime helpers. It returns the value passed in, not the
		/// converted one.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 814303376:
				{
					this.showNext = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}

				case 1280496893:
				{
					// The untyped signal is first viewed as the non-generic SignalBase1, then
					// converted to its bool-typed form before being stored.
					this.show = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals.SignalBase1<object>.__hx_cast<bool>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}

				case 2082965713:
				{
					this.shown = global::haxe.lang.Runtime.toBool(value);
					return value;
				}

				case 271109276:
				{
					this.minPrizePool = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}

				case 1852416915:
				{
					this.highlighted = global::haxe.lang.Runtime.toBool(value);
					return value;
				}

				case 134652344:
				{
					this.giftsLimit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				case 997736420:
				{
					this.giftsMultiplier = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}

				case 2027029186:
				{
					this.storeMultiplier = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}

				case 680158407:
				{
					this.specialBonusMultiplier = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}

				case 1195016059:
				{
					this.leagueGroupName = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				case 1568455947:
				{
					this.leagueGroupId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}


		/// <summary>
		/// Reads a field by hash. The raiseShowEvent hash yields a bound closure so the method can
		/// be called dynamically; numeric fields come back boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 501885777:
				{
					return new global::haxe.lang.Closure(this, "raiseShowEvent", 501885777);
				}

				case 814303376:
				{
					return this.showNext;
				}

				case 1280496893:
				{
					return this.show;
				}

				case 2082965713:
				{
					return this.shown;
				}

				case 271109276:
				{
					return this.minPrizePool;
				}

				case 1852416915:
				{
					return this.highlighted;
				}

				case 134652344:
				{
					return this.giftsLimit;
				}

				case 997736420:
				{
					return this.giftsMultiplier;
				}

				case 2027029186:
				{
					return this.storeMultiplier;
				}

				case 680158407:
				{
					return this.specialBonusMultiplier;
				}

				case 1195016059:
				{
					return this.leagueGroupName;
				}

				case 1568455947:
				{
					return this.leagueGroupId;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		/// <summary>
		/// Numeric read path: the two int fields are widened to double, and non-numeric fields fall
		/// through to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 271109276:
				{
					return this.minPrizePool;
				}

				case 134652344:
				{
					return ((double) (this.giftsLimit) );
				}

				case 997736420:
				{
					return this.giftsMultiplier;
				}

				case 2027029186:
				{
					return this.storeMultiplier;
				}

				case 680158407:
				{
					return this.specialBonusMultiplier;
				}

				case 1568455947:
				{
					return ((double) (this.leagueGroupId) );
				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}


		/// <summary>
		/// Dispatches a dynamic call. raiseShowEvent takes its flag from the first argument via
		/// toBool, and since it returns nothing the method yields null afterwards.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 501885777:
				{
					this.raiseShowEvent(global::haxe.lang.Runtime.toBool(dynargs[0]));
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
		/// Lists this class's eleven field names, then lets the base class append its own, so this
		/// class's names come first.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("showNext");
			baseArr.push("show");
			baseArr.push("shown");
			baseArr.push("minPrizePool");
			baseArr.push("highlighted");
			baseArr.push("giftsLimit");
			baseArr.push("giftsMultiplier");
			baseArr.push("storeMultiplier");
			baseArr.push("specialBonusMultiplier");
			baseArr.push("leagueGroupName");
			baseArr.push("leagueGroupId");
			{
				base.__hx_getFields(baseArr);
			}

		}

	}
}
