
/*
 * Key-value storage contract. The generic get, save, remove and has methods take a storage mode,
 * while typed helpers handle flags, floats, ints, dates and strings by name.
 */
namespace lorvinor.storage
{
    public interface IStorage
    {
        object get(string key, StorageMode userSpecific);

        void save(string key, object value, StorageMode userSpecific);

        void remove(string key, StorageMode mode);

        bool has(string key, StorageMode mode);

        void setFlag(string flagName);

        void accumulateFloat(string valueName, double value);

        /// <summary>
        /// The float and int getters take a nullable default, the date getter takes a plain Date
        /// default, and the string getter takes none.
        /// </summary>
        double getFloat(string valueName, haxe.lang.Null<double> defaultValue);

        void setFloat(string valueName, double value);

        void setDate(string valueName, Date value);

        Date getDate(string valueName, Date defaultValue);

        void setInt(string valueName, int value);

        int getInt(string valueName, haxe.lang.Null<int> defaultValue);

        void setString(string valueName, string value);

        string getString(string valueName);
    }
}
