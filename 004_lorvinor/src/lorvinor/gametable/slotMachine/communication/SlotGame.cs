/*
 * Maps one server game entry into typed fields: id, name, an experience multiplier, two mode
 * flags, and lists of sub-games and features. __mapFrom reads each key only when it is present and
 * converts scalar values through the haxe runtime. It builds the two lists by mapping every
 * non-null element into a new SlotSubGame or SlotGameFeature, and keeps null elements as null so
 * positions match the source. The __hx_ overrides expose the same seven fields to dynamic get, set
 * and listing by hash, with the two double fields also on the float path.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	/// <summary>
	/// One object of server type which exposes game's rules.
	/// </summary>
	public class SlotGame : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Held as a double, so a numeric id from the server is stored without integer truncation.
		/// </summary>
		public    double id;
		public    string name;
		public    double experienceMultiplier;
		public    bool maintenanceMode;
		public    bool developerMode;
		public    global::Array<object> subGames;
		public    global::Array<object> gameFeatures;
		public    SlotGame(global::haxe.lang.EmptyObject empty)
		{
		}


		public    SlotGame()
		{
			global::lorvinor.gametable.slotMachine.communication.SlotGame.__hx_ctor_pf_gametable_slotMachine_communication_SlotGame(this);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_SlotGame(global::lorvinor.gametable.slotMachine.communication.SlotGame __hx_this)
		{
		}


		/// <summary>
		/// Keys missing from __data are skipped, so mapping onto an existing object keeps its old
		/// values for those fields; a fresh object keeps the C# defaults (0, null, false).
		/// </summary>
		public virtual    void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "id"))
			{
				this.id = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "id"));
			}
			if (global::Reflect.hasField(__data, "name"))
			{
				this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "name"));
			}
			if (global::Reflect.hasField(__data, "experienceMultiplier"))
			{
				this.experienceMultiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "experienceMultiplier"));
			}
			if (global::Reflect.hasField(__data, "maintenanceMode"))
			{
				this.maintenanceMode = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "maintenanceMode"));
			}
			if (global::Reflect.hasField(__data, "developerMode"))
			{
				this.developerMode = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "developerMode"));
			}
			if (global::Reflect.hasField(__data, "subGames"))
			{
				// The cast requires the value to be a haxe Array or null; any other type throws
				// InvalidCastException.
				global::Array _g = ((global::Array) (__context.__getField(__data, "subGames")) );
				if (_g != null)
				{
					// A new list is built on every mapping rather than refilling the old one, so
					// references to an earlier subGames list are left as they were.
					global::Array<object> _g1 = new global::Array<object>(new object[]{});
					int _g2 = 0;
					// The length is read dynamically through getField_f, and the loop visits
					// indices 0 to length-1.
					while (( global::haxe.lang.Runtime.compare(_g2, ((int) (global::haxe.lang.Runtime.getField_f(_g, "length", 520590566, true)) )) < 0 ))
					{
						object elt = _g[_g2];
						 ++ _g2;
						// A null element becomes a null entry rather than an empty SlotSubGame;
						// for example, source [a, null, b] gives [mapped a, null, mapped b].
						global::lorvinor.gametable.slotMachine.communication.SlotSubGame t2 = ( (( elt != null )) ? ( new global::lorvinor.gametable.slotMachine.communication.SlotSubGame() ) : ( default(global::lorvinor.gametable.slotMachine.communication.SlotSubGame) ) );
						if (( t2 != null ))
						{
							t2.__mapFrom(__context, elt);
						}
						global::lorvinor.gametable.slotMachine.communication.SlotSubGame t = t2;
						_g1.push(t);
					}
					this.subGames = _g1;
				}
				else
				{
					// An explicit null from the server clears subGames, unlike an absent key,
					// which leaves it unchanged.
					this.subGames = default(global::Array<object>);
				}
			}
			if (global::Reflect.hasField(__data, "gameFeatures"))
			{
				global::Array _g3 = ((global::Array) (__context.__getField(__data, "gameFeatures")) );
				if (_g3 != null)
				{
					global::Array<object> _g4 = new global::Array<object>(new object[]{});
					int _g5 = 0;
					// Same walk as for subGames, except each non-null element becomes a
					// SlotGameFeature filled by its own __mapFrom.
					while (( global::haxe.lang.Runtime.compare(_g5, ((int) (global::haxe.lang.Runtime.getField_f(_g3, "length", 520590566, true)) )) < 0 ))
					{
						object elt1 = _g3[_g5];
						 ++ _g5;
						global::lorvinor.gametable.slotMachine.communication.SlotGameFeature t3 = ( (( elt1 != null )) ? ( new global::lorvinor.gametable.slotMachine.communication.SlotGameFeature() ) : ( default(global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) ) );
						if (( t3 != null ))
						{
							t3.__mapFrom(__context, elt1);
						}
						global::lorvinor.gametable.slotMachine.communication.SlotGameFeature t1 = t3;
						_g4.push(t1);
					}
					this.gameFeatures = _g4;
				}
				else
				{
					this.gameFeatures = default(global::Array<object>);
				}
			}
		}


		/// <summary>
		/// Empty: nothing on this type needs resolving.
		/// </summary>
		public virtual    void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}


		/// <summary>
		/// Only the two double fields are handled on the float path; the flags, the name and the
		/// lists are written through __hx_setField.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			if (hash == 23515)
			{
				this.id = ((double) (value) );
				return value;
			}
			else
			{
				if (hash == 1276188107)
				{
					this.experienceMultiplier = ((double) (value) );
					return value;
				}
				else
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
			}
		}


		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1304977167:
				{
					// Retypes the incoming Array as Array<object> and stores it without running
					// __mapFrom on its elements.
					this.gameFeatures = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
					return value;
				}

				case 64345761:
				{
					this.subGames = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
					return value;
				}

				case 682446797:
				{
					// toBool converts the dynamic value before it is stored; each case matches a
					// single field's hash, so the order of the cases has no effect.
					this.developerMode = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}

				case 1866909462:
				{
					this.maintenanceMode = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}

				case 1276188107:
				{
					this.experienceMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				case 23515:
				{
					this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}

			}

		}


		/// <summary>
		/// Reads return the field values boxed, or a Closure bound to this instance for the two
		/// mapping methods; other hashes go to HxObject.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1304977167:
				{
					return this.gameFeatures;
				}

				case 64345761:
				{
					return this.subGames;
				}

				case 682446797:
				{
					return this.developerMode;
				}

				case 1866909462:
				{
					return this.maintenanceMode;
				}

				case 1276188107:
				{
					return this.experienceMultiplier;
				}

				case 1224700491:
				{
					return this.name;
				}

				case 23515:
				{
					return this.id;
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
			if (hash == 23515)
			{
				return this.id;
			}
			else
			{
				if (hash == 1276188107)
				{
					return this.experienceMultiplier;
				}
				else
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
			}
		}


		/// <summary>
		/// Only the two mapping methods can be invoked by hash here, and both return null after
		/// running.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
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
		/// Lists the seven data fields, then appends the base's fields.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("gameFeatures");
			baseArr.push("subGames");
			baseArr.push("developerMode");
			baseArr.push("maintenanceMode");
			baseArr.push("experienceMultiplier");
			baseArr.push("name");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}


	}
}
