/*
 * Wraps one start-game payload in a response whose remaining fields the base class maps. __mapFrom
 * maps the base fields first. When data is present and non-null, it fills the existing
 * SlotStartGameResponsePayload in place, or creates a new one when none is held. The __hx_
 * overrides expose data by hash for dynamic access and defer every other field to the base.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	/// <summary>
	/// The response object
	/// </summary>
	public class SlotStartGameResponse : global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO
	{
		public    global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload data;
		public    SlotStartGameResponse(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		/// <summary>
		/// Passes EMPTY to the base constructor and then runs the base setup through the static
		/// __hx_ctor chain.
		/// </summary>
		public    SlotStartGameResponse() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponse.__hx_ctor_pf_gametable_slotMachine_communication_SlotStartGameResponse(this);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_SlotStartGameResponse(global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponse __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_ObsoleteTelraniaResponseDTO(__hx_this);
		}


		public override   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Base fields are mapped before the payload.
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "data"))
			{
				// a starts as null, so a data key holding null ends with the payload cleared.
				global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload a = default(global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload);
				if (__context.__getField(__data, "data") != null)
				{
					// Reuses the payload already held, so mapping twice updates one object rather
					// than replacing it.
					a = this.data;
					if (a == null)
					{
						a = new global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload();
					}
					a.__mapFrom(__context, __context.__getField(__data, "data"));
				}
				// Runs only when the data key exists; with the key absent, the earlier payload is
				// kept unchanged.
				this.data = a;
			}
		}


		public override   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}


		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 1113806378)
			{
				// The value is cast and stored as given; it is not passed through __mapFrom.
				this.data = ((global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}


		/// <summary>
		/// Returns the payload, or a Closure bound to this instance for the mapping methods;
		/// unmatched hashes go to the base.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("data");
			base.__hx_getFields(baseArr);
		}


	}
}
