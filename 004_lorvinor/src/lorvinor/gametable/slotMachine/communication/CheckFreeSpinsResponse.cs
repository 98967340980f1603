/*
 * Holds the single integer quantity read from a server reply and gives the haxe runtime access to
 * it by name. __mapFrom copies quantity through the DataMapper only when the key is present in the
 * raw data. An absent key therefore leaves the earlier value, which is 0 on a fresh object. On
 * this class getStatusCode and getErrorDescription return fixed values, 0 and an empty string. The
 * __hx_ overrides route dynamic reads, writes and calls by hash to quantity or to these methods,
 * and pass every other hash to HxObject.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	/// <summary>
	/// The response object
	/// </summary>
	public class CheckFreeSpinsResponse : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData
	{
		public    int quantity;
		/// <summary>
		/// Builds the object without running the __hx_ctor step; the parameterless constructor
		/// below runs it, and here that step does nothing.
		/// </summary>
		public    CheckFreeSpinsResponse(global::haxe.lang.EmptyObject empty)
		{
		}


		public    CheckFreeSpinsResponse()
		{
			global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse.__hx_ctor_pf_gametable_slotMachine_communication_CheckFreeSpinsResponse(this);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_CheckFreeSpinsResponse(global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse __hx_this)
		{
		}


		public virtual    int getStatusCode()
		{
			return 0;
		}


		public virtual    string getErrorDescription()
		{
			return "";
		}


		public virtual    void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "quantity"))
			{
				// Runtime.toInt converts the dynamic value the mapper returns into an int, so a
				// boxed double such as 3.0 is stored as 3.
				this.quantity = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "quantity"))) );
			}
		}


		/// <summary>
		/// Empty: this type has nothing to resolve after mapping.
		/// </summary>
		public virtual    void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}


		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			// Numeric writes arrive on this float path. The C# cast truncates toward zero, so
			// writing 2.9 stores 2 while the method still returns 2.9.
			if (hash == 742541195)
			{
				this.quantity = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
		}


		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 742541195)
			{
				this.quantity = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return value;
			}
			else
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}


		/// <summary>
		/// Reads return the stored quantity, or a Closure bound to this instance for the four
		/// method names so the caller can invoke it later; unmatched hashes fall back to HxObject.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 742541195:
				{
					return this.quantity;
				}

				case 43295157:
				{
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}

				case 577225418:
				{
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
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


		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 742541195)
			{
				return ((double) (this.quantity) );
			}
			else
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}


		/// <summary>
		/// The two getters return their result. __mapFrom and __resolveFrom take the mapper from
		/// dynargs[0] and the data from dynargs[1], then break out and return null.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 577225418:
				{
					return this.getErrorDescription();
				}

				case 43295157:
				{
					return this.getStatusCode();
				}

				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}

				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}

				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}

			}

			return default(object);
		}


		/// <summary>
		/// Pushes this class's field name first and then lets the base append its own, so the list
		/// also covers inherited fields.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("quantity");
			base.__hx_getFields(baseArr);
		}


	}
}
