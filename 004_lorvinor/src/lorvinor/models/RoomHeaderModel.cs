namespace lorvinor.models
{
	/// <summary>
	/// The header of a room in the lobby's rooms list, with the room's tables that follow it.
	/// index is the room's place in the lobby (0 the first room), which picks its look.
	/// </summary>
	public class RoomHeaderModel : global::haxe.lang.HxObject, global::lorvinor.models.IRoomsListItem
	{
		public RoomHeaderModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RoomHeaderModel()
		{
			global::lorvinor.models.RoomHeaderModel.__hx_ctor_pf_models_RoomHeaderModel(this);
		}
		
		
		public static void __hx_ctor_pf_models_RoomHeaderModel(global::lorvinor.models.RoomHeaderModel __hx_this)
		{
			__hx_this.tables = new global::Array<object>(new object[]{});
			__hx_this.isLocked = false;
			__hx_this.isCommingSoon = false;
		}
		
		
		public double id;
		
		public double index;
		
		public string name;
		
		public string imageUrl;
		
		public bool isLocked;
		
		public string leagueNameToUnlock;
		
		public bool isCommingSoon;
		
		/// <summary>
		/// The room's table models, in list order.
		/// </summary>
		public global::Array<object> tables;
		
		/// <summary>
		/// The room's tables that are not special ones.
		/// </summary>
		public virtual int get_tablesCount()
		{
			int count = 0;
			int _g = 0;
			while (( _g < this.tables.length ))
			{
				object table = this.tables[_g];
				++_g;
				if ( ! (( table is global::lorvinor.models.SpecialTableModel )) )
				{
					++count;
				}
				
			}
			
			return count;
		}
		
		
		public virtual int get_specialTablesCount()
		{
			return ( this.tables.length - this.get_tablesCount() );
		}
	}
}
