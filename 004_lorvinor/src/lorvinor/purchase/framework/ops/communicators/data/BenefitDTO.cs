/*
 * Maps one benefit entry of a store reply onto an object: the fields are copied by name from the
 * raw data, and each one is set only when its key is present.
 */
using System;
using haxe.lang;
using coma.mapper;
using Reflect = global::Reflect;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	/// <summary>
	/// A league's benefit on chip purchases in the store reply: "LeagueName" fills leagueName and
	/// "Multiplier" the chips multiplier the league's players get.
	/// </summary>
	public class BenefitDTO : HxObject, IMappedData
	{
		/// <summary>
		/// Creates the object without running the field setup constructor; the object stays empty
		/// until __mapFrom fills it.
		/// </summary>
		public BenefitDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public BenefitDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_BenefitDTO(this);
		}


		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_BenefitDTO(global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO __hx_this)
		{
		}


		/// <summary>
		/// Stays null when the data has no "LeagueName" key.
		/// </summary>
		public string leagueName;

		/// <summary>
		/// Stays 0.0 when the data has no "Multiplier" key.
		/// </summary>
		public double multiplier;

		/// <summary>
		/// Reads the raw fields through the mapper context and converts them with the runtime's
		/// conversions; a missing key keeps the field's current value rather than resetting it.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "LeagueName"))
			{
				this.leagueName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "LeagueName"));
			}

			if (global::Reflect.hasField(__data, "Multiplier"))
			{
				this.multiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Multiplier"));
			}

		}


		/// <summary>
		/// Left empty; nothing here is resolved after mapping.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}

	}
}
