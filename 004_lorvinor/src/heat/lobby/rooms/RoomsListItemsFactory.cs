namespace heat.lobby.rooms
{
	/// <summary>
	/// Turns the lobby's rooms into the rows of its rooms list: each room's header followed by
	/// its tables. The table the lobby targets is marked default, and the richest plain table the
	/// balance covers is marked best for the user. A room just unlocked by a popup, whose unlock
	/// the lobby animates itself, is still shown locked so the animation can open it.
	/// </summary>
	public class RoomsListItemsFactory : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.lobby.rooms.IRoomsListItemsFactory
	{
		public RoomsListItemsFactory(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RoomsListItemsFactory(global::lorvinor.lobby.ITableSelectionStrategy tableSelectionStrategy)
		{
			global::heat.lobby.rooms.RoomsListItemsFactory.__hx_ctor_heat_lobby_rooms_RoomsListItemsFactory(this, tableSelectionStrategy);
		}
		
		
		public static void __hx_ctor_heat_lobby_rooms_RoomsListItemsFactory(global::heat.lobby.rooms.RoomsListItemsFactory __hx_this, global::lorvinor.lobby.ITableSelectionStrategy tableSelectionStrategy)
		{
			__hx_this._tableSelectionStrategy = tableSelectionStrategy;
		}
		
		
		public global::lorvinor.lobby.ITableSelectionStrategy _tableSelectionStrategy;
		
		public virtual global::Array<object> createRoomsListItems(global::Array<object> roomDTOs, global::haxe.lang.Null<double> targetTableId, global::lorvinor.serverpopup.RoomUnlockInfo roomUnlockedInfo)
		{
			global::Array<object> items = new global::Array<object>(new object[]{});
			global::lorvinor.data.dto.LobbyTableDTO bestTable = this._tableSelectionStrategy.getHighestAffordableTable(roomDTOs, global::lorvinor.lobby.TableSelectionFilter.ByTableGameMode("ph"));
			global::haxe.lang.Null<double> bestTableId = ( ( bestTable == null ) ? (default(global::haxe.lang.Null<double>)) : (new global::haxe.lang.Null<double>(bestTable.id, true)) );
			int index = 0;
			while (( index < roomDTOs.length ))
			{
				global::lorvinor.data.dto.LobbyRoomDTO room = ((global::lorvinor.data.dto.LobbyRoomDTO) (roomDTOs[index]) );
				bool animatedUnlock = ( ( ( roomUnlockedInfo != null ) && ! (roomUnlockedInfo.showTableUnlockedPopup) ) && ( roomUnlockedInfo.roomId == room.id ) );
				global::lorvinor.models.RoomHeaderModel header = new global::lorvinor.models.RoomHeaderModel();
				header.id = room.id;
				header.index = ((double) (index) );
				header.name = room.name;
				header.imageUrl = room.imageUrl;
				header.isLocked = ( room.isLocked || animatedUnlock );
				header.leagueNameToUnlock = ( animatedUnlock ? (roomUnlockedInfo.leagueName) : (room.leagueNameToUnlock) );
				items.push(header);
				global::lorvinor.models.RoomTableModelBuilder builder = new global::lorvinor.models.RoomTableModelBuilder().setRoomIsLocked(header.isLocked).setTargetTableId(targetTableId).setBestForUserBadgeTableId(bestTableId).setUnlockLeagueName(header.leagueNameToUnlock);
				global::Array<object> tables = ( ( room.tables == null ) ? (new global::Array<object>(new object[]{})) : (room.tables) );
				int _g = 0;
				while (( _g < tables.length ))
				{
					global::lorvinor.data.dto.LobbyTableDTO table = ((global::lorvinor.data.dto.LobbyTableDTO) (tables[_g]) );
					++_g;
					global::lorvinor.models.RoomTableModel model = builder.setTable(table).build();
					if (( model != null ))
					{
						header.tables.push(model);
						items.push(model);
					}
					
				}
				
				++index;
			}
			
			return items;
		}
	}
}
