namespace lorvinor.gametable
{
	/// <summary>
	/// Keeps the seat of the player asked for: by external id when it has one, else by id. Empty
	/// seats are left out.
	/// </summary>
	public class GameTableController_showProfilePopup_1572__Fun : global::haxe.lang.Function
	{
		public GameTableController_showProfilePopup_1572__Fun(global::lorvinor.models.UserId playerId) : base(1, 0)
		{
			this.playerId = playerId;
		}
		
		
		public global::lorvinor.models.UserId playerId;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.models.UserId seated = ((global::lorvinor.models.UserId) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( seated == null ))
			{
				return ((object) (false) );
			}

			return ((object) ( (this.playerId.get_containsExternalId()) ? ( seated.externalId == this.playerId.externalId ) : ( seated.id == this.playerId.id ) ) );
		}
		
	}
}
