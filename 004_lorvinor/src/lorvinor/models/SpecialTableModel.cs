namespace lorvinor.models
{
	/// <summary>
	/// A table of one of the special game modes in the lobby's rooms list.
	/// </summary>
	public class SpecialTableModel : global::lorvinor.models.RoomTableModel
	{
		public SpecialTableModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SpecialTableModel() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.models.RoomTableModel.__hx_ctor_pf_models_RoomTableModel(this);
		}
	}
}
