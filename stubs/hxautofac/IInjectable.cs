// Stand-in for hxautofac, the Haxe library of externs over Autofac: IInjectable is the marker that
// classes resolved from the container carry; it has no members.
namespace hxautofac
{
    public interface IInjectable
    {
    }
}
