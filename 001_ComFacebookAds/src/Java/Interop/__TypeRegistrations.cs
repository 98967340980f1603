/*
 * Registers an empty package list with the type manager, and maps Java type names to managed types
 * through given mappings.
 */
namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        public static void RegisterPackages()
        {
            TypeManager.RegisterPackages(new string[0], new global::System.Converter<string, global::System.Type> [0]);
        }
        static global::System.Type Lookup (string[] mappings, string javaType)
        {
            var type = TypeManager.LookupTypeMapping (mappings, javaType);
            // With no mapping for the Java type, the lookup returns null.
            if (type == null)
                return null;
            return global::System.Type.GetType (type);
        }
    }
}
