/*
 * Marker passed to the EmptyObject constructors, which build an object without running its
 * initializer.
 */
namespace haxe.lang
{
    public enum EmptyObject
    {
        EMPTY
    }
}
