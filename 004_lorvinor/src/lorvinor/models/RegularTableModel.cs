namespace lorvinor.models
{
	/// <summary>
	/// A plain poker ("ph") table in the lobby's rooms list.
	/// </summary>
	public class RegularTableModel : global::lorvinor.models.RoomTableModel
	{
		public RegularTableModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RegularTableModel() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.models.RoomTableModel.__hx_ctor_pf_models_RoomTableModel(this);
		}
	}
}
