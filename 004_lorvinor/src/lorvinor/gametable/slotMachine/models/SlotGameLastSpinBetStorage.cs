/*
 * Persists the bet value of the last spin through an injected IStorage, under the single key set
 * in the static constructor. saveSpinBet writes the value as a float, and getStoredSpinBet reads
 * it back, passing -1.0 to getFloat as the default. Reflection overrides expose _storage and both
 * methods by name hash.
 */
using System;
using haxe.lang;
using hxautofac;
using lorvinor.storage;
using System.Runtime.CompilerServices;
namespace lorvinor.gametable.slotMachine.models{
	public class SlotGameLastSpinBetStorage : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.slotMachine.models.ISlotGameLastSpinBetStorage
	{
		
		static SlotGameLastSpinBetStorage()
		{
			global::lorvinor.gametable.slotMachine.models.SlotGameLastSpinBetStorage.SPIN_BET_VALUE_KEY = "slot_machine_last_spin_bet";
		}
		
		
		public    SlotGameLastSpinBetStorage(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Both methods call the storage directly. The EmptyObject constructor leaves _storage
		/// null, so that instance needs _storage assigned, for example through __hx_setField,
		/// before either method is called.
		/// </summary>
		public    SlotGameLastSpinBetStorage(global::lorvinor.storage.IStorage storage)
		{
			global::lorvinor.gametable.slotMachine.models.SlotGameLastSpinBetStorage.__hx_ctor_pf_gametable_slotMachine_models_SlotGameLastSpinBetStorage(this, storage);
		}
		
		
		public static   void __hx_ctor_pf_gametable_slotMachine_models_SlotGameLastSpinBetStorage(global::lorvinor.gametable.slotMachine.models.SlotGameLastSpinBetStorage __hx_this, global::lorvinor.storage.IStorage storage)
		{
			__hx_this._storage = storage;
		}
		
		
		public virtual   void saveSpinBet(double @value)
		{
			this._storage.setFloat(global::lorvinor.gametable.slotMachine.models.SlotGameLastSpinBetStorage.SPIN_BET_VALUE_KEY, @value);
		}
		
		
		/// <summary>
		/// -1.0 is passed to getFloat as its default argument, and the nullable result is cast to
		/// double.
		/// </summary>
		public virtual   double getStoredSpinBet()
		{
			return ((double) (this._storage.getFloat(global::lorvinor.gametable.slotMachine.models.SlotGameLastSpinBetStorage.SPIN_BET_VALUE_KEY, new global::haxe.lang.Null<double>(-1.0, true))) );
		}
		
		
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 2120300732:
				{
					this._storage = ((global::lorvinor.storage.IStorage) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 2120300732:
				{
					return this._storage;
				}
				
				
				case (int) 508318486:
				{
					return new global::haxe.lang.Closure(this, "getStoredSpinBet", 508318486);
				}
				
				
				case (int) 230145778:
				{
					return new global::haxe.lang.Closure(this, "saveSpinBet", 230145778);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case (int) 508318486:
				{
					return this.getStoredSpinBet();
				}
				
				
				case (int) 230145778:
				{
					this.saveSpinBet(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array< object > baseArr)
		{
			baseArr.push("_storage");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Every instance uses this one key, so a save from one instance overwrites the value saved
		/// by any other.
		/// </summary>
		public static string SPIN_BET_VALUE_KEY;
		
		public global::lorvinor.storage.IStorage _storage;
	}
}
