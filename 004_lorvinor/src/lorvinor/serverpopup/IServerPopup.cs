/*
 * Server popup contract: a double id, a consumption flag, a field lookup with a default, and an
 * equality check.
 */
namespace lorvinor.serverpopup
{
    public interface IServerPopup : haxe.lang.IHxObject
    {
        bool get_isConsumptionRequired();

        double get_id();

        string getField(string fieldName, string defaultValue);

        bool equals(IServerPopup other);
    }
}
