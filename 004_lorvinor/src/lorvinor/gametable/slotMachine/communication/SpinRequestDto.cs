/*
 * Builds the request for one spin, carrying a bet id on top of the session data its base request
 * holds. The constructor that takes a bet runs the base's __hx_ctor step and then copies bet.id.
 * The __hx_ overrides make betId readable and writable by hash for dynamic access, and defer every
 * other field to the base.
 */
using System;
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	public class SpinRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public    int betId;
		public    SpinRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		/// <summary>
		/// bet must be non-null, because its id is read without a check.
		/// </summary>
		public    SpinRequestDto(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.communication.SpinRequestDto.__hx_ctor_pf_gametable_slotMachine_communication_SpinRequestDto(this, bet);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_SpinRequestDto(global::lorvinor.gametable.slotMachine.communication.SpinRequestDto __hx_this, global::lorvinor.gametable.slotMachine.models.SlotGameBet bet)
		{
			// The base setup runs first, and only then is betId filled in.
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			// Only the id is copied, so later changes to the bet object do not alter this request.
			__hx_this.betId = bet.id;
		}


		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			// On the float path the cast truncates, so writing 7.8 stores 7 as betId.
			if (hash == 811576204)
			{
				this.betId = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
		}


		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 811576204)
			{
				this.betId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return value;
			}
			else
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}


		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (hash == 811576204)
			{
				return this.betId;
			}
			else
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}


		/// <summary>
		/// Returns betId widened to a double; other hashes go to the base.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 811576204)
			{
				return ((double) (this.betId) );
			}
			else
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}


		/// <summary>
		/// Puts betId ahead of the base's fields in the list.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("betId");
			base.__hx_getFields(baseArr);
		}


	}
}
