/*
 * Builds rooms list items from room DTOs, a target table id that may be null, and room unlock
 * info.
 */
using haxe.lang;
using lorvinor.serverpopup;
using System;

namespace heat.lobby.rooms
{
    public interface IRoomsListItemsFactory : IHxObject
    {
        Array<object> createRoomsListItems(Array<object> roomDTOs, Null<double> targetTableId, RoomUnlockInfo roomUnlockedInfo);
    }
}
