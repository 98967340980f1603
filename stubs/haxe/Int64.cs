// Stand-in for Haxe's standard library (haxe.Int64): named by a using line only.
namespace haxe
{
	public struct Int64
	{
	}
}
