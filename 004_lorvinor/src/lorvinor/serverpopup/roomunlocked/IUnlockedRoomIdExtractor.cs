/*
 * Reads an unlocked room id from a server popup as a nullable double.
 */
namespace lorvinor.serverpopup.roomunlocked
{
    public interface IUnlockedRoomIdExtractor : haxe.lang.IHxObject
    {
        haxe.lang.Null<double> getUnlockedRoomId(IServerPopup serverPopup);
    }
}
