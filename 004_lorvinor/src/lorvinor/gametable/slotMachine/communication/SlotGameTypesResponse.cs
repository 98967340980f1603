/*
 * Reads a list of games from a server reply, on top of the fields its base response maps.
 * __mapFrom first lets ObsoleteTelraniaResponseDTO map its own fields. Then, if a data key is
 * present, it builds a new list holding a mapped SlotGame for each non-null element and null for
 * each null one. The __hx_ overrides make data reachable by hash for dynamic access and defer
 * every other field to the base.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	/// <summary>
	/// The response object
	/// </summary>
	public class SlotGameTypesResponse : global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO
	{
		public    global::Array<object> data;
		/// <summary>
		/// Both constructors pass EMPTY to the base; the parameterless one then runs the base setup
		/// itself through the static __hx_ctor step below.
		/// </summary>
		public    SlotGameTypesResponse(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		public    SlotGameTypesResponse() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotGameTypesResponse.__hx_ctor_pf_gametable_slotMachine_communication_SlotGameTypesResponse(this);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_SlotGameTypesResponse(global::lorvinor.gametable.slotMachine.communication.SlotGameTypesResponse __hx_this)
		{
			// Chaining to the base's __hx_ctor is how the base's setup runs, because the C# base
			// constructor was given EMPTY.
			global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_ObsoleteTelraniaResponseDTO(__hx_this);
		}


		public override   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Base fields are mapped before data, so the base values are in place by the time the
			// list is built.
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "data"))
			{
				global::Array _g = ((global::Array) (__context.__getField(__data, "data")) );
				if (_g != null)
				{
					global::Array<object> _g1 = new global::Array<object>(new object[]{});
					int _g2 = 0;
					while (( global::haxe.lang.Runtime.compare(_g2, ((int) (global::haxe.lang.Runtime.getField_f(_g, "length", 520590566, true)) )) < 0 ))
					{
						object elt = _g[_g2];
						 ++ _g2;
						// Each non-null element becomes a new SlotGame filled by its own
						// __mapFrom, which also maps that game's sub-games and features. For
						// example, two source entries give a two-item list.
						global::lorvinor.gametable.slotMachine.communication.SlotGame t1 = ( (( elt != null )) ? ( new global::lorvinor.gametable.slotMachine.communication.SlotGame() ) : ( default(global::lorvinor.gametable.slotMachine.communication.SlotGame) ) );
						if (( t1 != null ))
						{
							t1.__mapFrom(__context, elt);
						}
						global::lorvinor.gametable.slotMachine.communication.SlotGame t = t1;
						_g1.push(t);
					}
					this.data = _g1;
				}
				else
				{
					// A null data value clears the list; a missing key skips this block and keeps
					// the old list.
					this.data = null;
				}
			}
		}


		/// <summary>
		/// Only defers to the base, since data needs no resolving.
		/// </summary>
		public override   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}


		/// <summary>
		/// Stores the Array retyped as given; its elements are not turned into SlotGame objects
		/// here.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 1113806378)
			{
				this.data = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
				return value;
			}
			else
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}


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
		/// Adds data ahead of the fields the base lists.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("data");
			base.__hx_getFields(baseArr);
		}


	}
}
