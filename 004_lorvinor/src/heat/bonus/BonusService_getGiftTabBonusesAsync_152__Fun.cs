/*
 * Runs one step of a loop over an iterator of UserBonusDto. When none remain it calls completion.
 * Otherwise it converts the next bonus with BonusService.toGiftTabBonus, keeps non-null results
 * and calls step[0] to go on.
 */
namespace heat.bonus
{
	/// <summary>
	/// One step of the walk over the server bonuses: the next bonus, if the gifts tab shows it, is
	/// added to the result, then the next step runs.
	/// </summary>
	public class BonusService_getGiftTabBonusesAsync_152__Fun : global::haxe.lang.Function
	{
		public BonusService_getGiftTabBonusesAsync_152__Fun(global::Array<object> bonusTypeIds, global::heat.bonus.serverintegration.data.response.UserBonusDto[] bonus, global::heat.bonus.BonusService _gthis, object iterator, global::haxe.lang.Function completion, global::haxe.lang.Function[] step) : base(0, 0)
		{
			this.bonusTypeIds = bonusTypeIds;
			this.bonus = bonus;
			this._gthis = _gthis;
			this.iterator = iterator;
			this.completion = completion;
			this.step = step;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::_Array.ArrayIterator<object> bonuses = ((global::_Array.ArrayIterator<object>) (this.iterator) );
			if (!(bonuses.hasNext()))
			{
				this.completion.__hx_invoke0_o();
				return null;
			}
			
			// bonus and step are one-element arrays, so the closures that share them see each
			// other's writes. bonus[0] holds the current item.
			this.bonus[0] = ((global::heat.bonus.serverintegration.data.response.UserBonusDto) (bonuses.next()) );
			global::heat.bonus.serverintegration.data.BonusData giftTabBonus = global::heat.bonus.BonusService.toGiftTabBonus(this.bonus[0]);
			if (( giftTabBonus != null ))
			{
				// A null conversion is skipped, so the list holds only the BonusData values.
				this.bonusTypeIds.push(giftTabBonus);
			}
			
			// step[0] is read at this moment, so whatever function is stored there now runs next.
			this.step[0].__hx_invoke0_o();
			return null;
		}
		
		
		public global::Array<object> bonusTypeIds;
		
		public global::heat.bonus.serverintegration.data.response.UserBonusDto[] bonus;
		
		public global::heat.bonus.BonusService _gthis;
		
		public object iterator;
		
		public global::haxe.lang.Function completion;
		
		public global::haxe.lang.Function[] step;
		
	}
}
