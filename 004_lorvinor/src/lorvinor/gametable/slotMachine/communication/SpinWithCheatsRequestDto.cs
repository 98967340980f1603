/*
 * Builds a spin request that adds a cheat's name and value, both as strings, to the bet id carried
 * by SpinRequestDto. Construction runs the base request's setup with the bet, then fills the two
 * strings through SlotGameCheatUtils. The __hx_ overrides expose both strings by hash for dynamic
 * access and defer every other field, including betId, to the base.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	public class SpinWithCheatsRequestDto : global::lorvinor.gametable.slotMachine.communication.SpinRequestDto
	{
		public    string cheat;
		public    string cheatValue;
		public    SpinWithCheatsRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		/// <summary>
		/// cheat is passed on to SlotGameCheatUtils without a check here, and the choice between
		/// NoCheat and a real cheat is made by SpinRequestUtils.
		/// </summary>
		public    SpinWithCheatsRequestDto(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet, global::lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.communication.SpinWithCheatsRequestDto.__hx_ctor_pf_gametable_slotMachine_communication_SpinWithCheatsRequestDto(this, bet, cheat);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_SpinWithCheatsRequestDto(global::lorvinor.gametable.slotMachine.communication.SpinWithCheatsRequestDto __hx_this, global::lorvinor.gametable.slotMachine.models.SlotGameBet bet, global::lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat)
		{
			// Both strings are set to null before the base step runs, so they have a known value
			// during it.
			__hx_this.cheatValue = null;
			__hx_this.cheat = null;
			global::lorvinor.gametable.slotMachine.communication.SpinRequestDto.__hx_ctor_pf_gametable_slotMachine_communication_SpinRequestDto(((global::lorvinor.gametable.slotMachine.communication.SpinRequestDto) (__hx_this) ), bet);
			// The name and value are filled only after the base step has set betId from the bet.
			__hx_this.cheat = global::lorvinor.gametable.slotMachine.communication.SlotGameCheatUtils.getName(cheat);
			__hx_this.cheatValue = global::lorvinor.gametable.slotMachine.communication.SlotGameCheatUtils.getValue(cheat);
		}


		/// <summary>
		/// Only object writes are overridden, since both fields are strings; numeric writes to
		/// betId still reach the base's float path.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 129225566:
				{
					this.cheatValue = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				case 1169594131:
				{
					this.cheat = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}

			}

		}


		/// <summary>
		/// Returns either string for its hash; other hashes, including betId, go to the base.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 129225566:
				{
					return this.cheatValue;
				}

				case 1169594131:
				{
					return this.cheat;
				}

				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		/// <summary>
		/// Puts the two cheat fields ahead of betId and the session fields in the list.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("cheatValue");
			baseArr.push("cheat");
			base.__hx_getFields(baseArr);
		}


	}
}
