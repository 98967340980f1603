/*
 * Wraps one spin payload in a response whose remaining fields the base class maps. __mapFrom maps
 * the base fields first. When data is present and non-null, it fills the current
 * SlotSpinResponsePayload in place, or creates one if none exists yet. The __hx_ overrides expose
 * data by hash and defer everything else to the base.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	/// <summary>
	/// The response object
	/// </summary>
	public class SlotSpinResponse : global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO
	{
		public SlotSpinResponsePayload data;
		public SlotSpinResponse(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		public SlotSpinResponse() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotSpinResponse.__hx_ctor_pf_gametable_slotMachine_communication_SlotSpinResponse(this);
		}


		public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotSpinResponse(global::lorvinor.gametable.slotMachine.communication.SlotSpinResponse __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_ObsoleteTelraniaResponseDTO(__hx_this);
		}


		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Base fields are mapped before the payload.
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "data"))
			{
				global::lorvinor.gametable.slotMachine.communication.SlotSpinResponsePayload a = null;
				// The mapper is asked for data twice, here and again for the mapping call. This
				// null check decides whether the payload is filled or cleared.
				if (__context.__getField(__data, "data") != null)
				{
					// Reusing the current payload means a later mapping updates the same object,
					// so other holders of that reference see the new values.
					a = this.data;
					if (a == null)
					{
						a = new global::lorvinor.gametable.slotMachine.communication.SlotSpinResponsePayload();
					}
					a.__mapFrom(__context, __context.__getField(__data, "data"));
				}
				// If data is present but null, a is still null and the payload is cleared. If the
				// key is absent, this block is skipped and the payload is kept.
				this.data = a;
			}
		}


		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}


		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 1113806378)
			{
				// The direct cast stores the value as given; a value of any other non-null type
				// throws InvalidCastException.
				this.data = ((global::lorvinor.gametable.slotMachine.communication.SlotSpinResponsePayload) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}


		/// <summary>
		/// Returns the payload, or a Closure bound to this instance for the two mapping methods;
		/// other hashes go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1113806378:
				{
					return this.data;
				}

				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}

				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}

				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		/// <summary>
		/// Adds data ahead of the base's field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("data");
			base.__hx_getFields(baseArr);
		}


	}
}
